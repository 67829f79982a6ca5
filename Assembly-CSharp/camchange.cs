using UnityEngine;

public class camchange : MonoBehaviour {
	
	public Camera camera;
	
	// Use this for initialization
	
	
	void Start () {camera.enabled = false;}
	
	
	
	// Update is called once per frame
	
	
	void Update () {
		// Acts on key release, so one press toggles exactly once.
		if(CFInput.GetKeyUp(KeyCode.Z)){
		camera.enabled = !camera.enabled;
		}
		
		
	}
}
