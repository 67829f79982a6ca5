/*
 * Draws the text "1" at (100, 600) in a 1280 by 800 layout scaled to the screen. It appears only
 * when the integer saved under lvlsayi was 1 at start.
 */
using UnityEngine;
	
	
public class levelsayi : MonoBehaviour
{
	public string lvlsayi;
	
	public GUISkin saysay;
	
	private bool sayilar;
	
    void Start()
    {
	if (PlayerPrefs.GetInt(lvlsayi) == 1)
		{
				sayilar = true;
		}
    }
	
	
	void OnGUI()
    {
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(Screen.width / 1280.0f, Screen.height / 800.0f, 1.0f));
			
			GUI.skin = saysay;
			
			if (sayilar) {
		
			GUI.Label(new Rect(100, 600, 50, 50), "1");
			}
	
	}





}
