using UnityEngine;

public class colorredtrue: MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Light glows at 0.6 while Down is held, off on release.
		if(CFInput.GetKeyDown(KeyCode.DownArrow)){
		light.intensity = 0.6f ;
		}
		
		if(CFInput.GetKeyUp(KeyCode.DownArrow)){
			light.intensity = 0f;

			}

}
}
