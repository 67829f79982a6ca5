/*
 * Shows a fail screen when a Player-tagged collider enters this trigger: a Fail label at once,
 * then after three seconds a full-screen box whose buttons reload this level or load the main
 * menu.
 */
using UnityEngine;
using System.Collections;

public class fail : MonoBehaviour {
	
	private bool kaybettin = false;
	private bool racefail = false;
	public GUISkin finishrace;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}
	void OnTriggerEnter(Collider cube){
		if(cube.gameObject.tag == "Player"){
			racefail =true;
			StartCoroutine(failway());
			Debug.Log ("fail");}
		

	}
	void OnTriggerExit(Collider cube){
		
		if(cube.gameObject.tag == "Player"){
			kaybettin = false;
			Debug.Log ("fail");}

		
	}	
IEnumerator failway() {
	yield return new WaitForSeconds(3);
	
	kaybettin = true;
}
	void OnGUI(){
		// Scales the fixed 1280x800 layout to the real screen; on 1920x1080 the factors are 1.5
		// and 1.35.
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3(Screen.width / 1280f, Screen.height / 800f, 1));
		GUI.skin = finishrace;
		
		if(kaybettin){
			GUI.Box(new Rect(0,0,1280,800),string.Empty);

			if(GUI.Button(new Rect(300, 300, 600,100 ),"Restart")){
				Application.LoadLevel(Application.loadedLevel);}
			
			if(GUI.Button(new Rect(300, 500, 600,100 ),"Main Menu")){
				Application.LoadLevel("anamenu");}
			
				
			
		}	
		if(racefail){
			GUI.Label(new Rect(300, 200, 600,100 ),"Fail");}
			


		}
	
}
