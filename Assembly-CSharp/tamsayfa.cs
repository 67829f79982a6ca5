using UnityEngine;

public class tamsayfa : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		// Shows a full-screen ad once when this scene starts.
		ReklamScript.InsterstitialGoster ();

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
