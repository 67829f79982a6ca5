/*
 * Shows a mission panel when this object is clicked, and loads a chosen scene if the player
 * accepts. OnMouseDown sets mission, and OnGUI then draws a title, a description and three trophy
 * textures with their time strings. Accept loads the scene named by levelsec and sets gecis, which
 * covers the screen with a loading image. Decline clears mission.
 */
using UnityEngine;


public class lvlselect : MonoBehaviour {


	public string baslik;

	public string konu;

	public GUISkin logo;


	public string altinsure;

	public string gumussure;

	public string bronzsure;


	public Texture2D altinkupa;

	public Texture2D gumuskupa;

	public Texture2D bronzkupa;


	public GUISkin gorev;
	private bool mission;

	public string levelsec;


	// Use this for initialization

	void Start () {
		
	}


	
	// Update is called once per frame

	void Update () {
		
	}

	void OnMouseDown(){

		mission = true;

	}
	bool gecis;

	public Texture2D gecisresim;
	
	void OnGUI(){


		// Every rect below is in a 1280x800 layout that is scaled to the real screen; at 640x400,
		// each axis is scaled by 0.5.
		GUI.matrix = Matrix4x4.TRS(Vector3.zero,Quaternion.identity,new Vector3(Screen.width/1280.00f,Screen.height/800.00f,1.0f));

		GUI.skin = gorev;

		if (mission == true) {
			
			GUI.Box (new Rect (180, 100, 920, 600),"");

			if (GUI.Button (new Rect (700, 500, 300, 100), "Accept")) {

				Application.LoadLevel(levelsec);
				gecis = true;

			}

			if (GUI.Button (new Rect (300, 500, 300, 100), "Decline")) {

				mission = false;
			}

			GUI.DrawTexture (new Rect(750, 150, 50, 60), altinkupa);

			GUI.DrawTexture (new Rect(750, 260, 50, 60), gumuskupa);

			GUI.DrawTexture (new Rect(750, 370, 50, 60), bronzkupa);


			GUI.Label (new Rect (250, 150, 300, 200), baslik);
			GUI.Label (new Rect (250, 250, 450, 200), konu);

			GUI.Label (new Rect (850, 150, 200, 100), altinsure);
			GUI.Label (new Rect (850, 260, 200, 100), gumussure);
			GUI.Label (new Rect (850, 370, 200, 100), bronzsure);

		}


		GUI.skin = logo;

		// The loading overlay uses the logo skin and is drawn whether or not the mission panel is
		// open.
		if (gecis == true) {


			GUI.DrawTexture (new Rect(100, 100, 1080, 600), gecisresim);

			GUI.Label (new Rect (800, 600, 300, 100), "Loading");
		}


	}
}
