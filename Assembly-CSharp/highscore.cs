using System;
using UnityEngine;
using Random = UnityEngine.Random;
	

/// <summary>
/// Keeps a best time in a static field, so it lasts across scene loads for the whole session.
/// </summary>
public class highscore : MonoBehaviour
{
	public static float highscore1;
	
	public string kayit;
	
    void Start()
    {
        // A lower timer counts as a better time; a best of 0 is none yet, so the saved best is
        // read first, and with none saved any time beats it.
        if (highscore1 == 0)
            highscore1 = PlayerPrefs.GetFloat("highscore1bitti", float.MaxValue);
        if (siralama.timer1 < highscore1) {
			
			highscore1 = siralama.timer1;
			PlayerPrefs.SetFloat("highscore1bitti", highscore1);
			PlayerPrefs.SetInt(kayit, 1);
		}
		
		else {
		
		highscore1 = PlayerPrefs.GetFloat("highscore1bitti");
		}
		
	}
	

    void Update()
    {
       
    }

}
