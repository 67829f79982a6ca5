/*
 * Shows a popup panel after this object's collider is clicked: OnMouseDown sets mission, and while
 * mission is set OnGUI draws a box, five inspector-supplied text labels and two buttons. Decline
 * clears the flag and hides the panel.
 */
using UnityEngine;


public class getpronow : MonoBehaviour
{
	
	public string baslik;
	public string konu;
	public GUISkin logo;
	public string altinsure;
	public string gumussure;
	public string bronzsure;
	public GUISkin gorev;
	private bool mission;
	
	public string levelsec;
	
    void Start()
    {
       
    }

    void Update()
    {
        
    }
	
	 void OnMouseDown()
    {
			mission = true;
		
	}

    void OnGUI()
    {
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(Screen.width / 1280.0f, Screen.height / 800.0f, 1.0f));

		GUI.skin = gorev;

		
		
			if (mission)
		{
		
		GUI.Box(new Rect(180f, 100f, 920f,600f), "");
		
			// Accept opens a fixed web address but leaves mission set, so the panel stays visible
			// afterwards.
			if (GUI.Button(new Rect(700, 500, 300, 100), "Accept"))
                {
                    Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.propack&hl=tr");       
                }
			
			if (GUI.Button(new Rect(300, 500, 300, 100), "Decline"))
                {
                    mission = false;
                }
		
		GUI.Label(new Rect(250f, 150f, 300f,150f), baslik);
		
		GUI.Label(new Rect(250f, 250f, 450f,150f), konu);
		
		GUI.Label(new Rect(700f, 150f, 400f,150f), altinsure);
		
		GUI.Label(new Rect(700f, 250f, 400f,150f), gumussure);
		
		GUI.Label(new Rect(700f, 350f, 400f,150f), bronzsure);
		
		}
    }
}
