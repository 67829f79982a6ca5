using UnityEngine;

/// <summary>
/// Moves this object to a fixed position when clicked.
/// </summary>
public class nextbutton : MonoBehaviour {

public float x,y,z;
	// Use this for initialization
	void Start () {
		
	}

	void OnMouseDown () 
	{



		// Needs a collider on the object for OnMouseDown to fire.
		transform.position = new Vector3(x,y,z);
	}
}
