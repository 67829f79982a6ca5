using UnityEngine;

public class ekrankaydir : MonoBehaviour {
	
	
	public float speed;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
			// While middle button is held, subtracting its own position snaps it to origin.
			if (Input.GetMouseButton (2)){
			transform.position -= new Vector3(transform.position.x, transform.position.y, transform.position.z);}
	
	}
}
