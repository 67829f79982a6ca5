using UnityEngine;

public class colorred : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Red only while Down is held; release sets white, not the earlier colour.
		if(CFInput.GetKeyDown(KeyCode.DownArrow)){
		gameObject.renderer.material.color = Color.red;
		}
		
		if(CFInput.GetKeyUp(KeyCode.DownArrow)){
			gameObject.renderer.material.color = Color.white;

			}
		

	
	}
}
