/*
 * Draws one labelled button near the top centre of a 1280 by 800 layout scaled to the screen.
 * Pressing it opens a fixed web address.
 */
using UnityEngine;


public class getprobutton : MonoBehaviour
{

	public GUISkin getpro;
	
	
	

    void Start()
    {
       
    }

    void OnGUI()
    {
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(Screen.width / 1280.0f, Screen.height / 800.0f, 1.0f));

		GUI.skin = getpro;

        if (GUI.Button(new Rect(440, 10, 400, 100), "GET PRO"))
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.propack&hl=tr");
        }


    }
}
