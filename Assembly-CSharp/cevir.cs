/*
 * Spins the object about Y each frame, with a slow sine wobble about Z.
 */
using UnityEngine;

public class cevir : MonoBehaviour {
	
	float xSin;	
	void Start () {
		
	}
	
	void Update () {
		xSin += Time.deltaTime/10;
		float sinusVal = Mathf.Sin(xSin)/10;
		transform.Rotate(new Vector3(0, 1, sinusVal) * Time.deltaTime * 10);
		
	}
}
