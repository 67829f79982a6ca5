/*
 * Shows this scene for five seconds, then loads the scene named anamenu.
 */
using UnityEngine;
using System.Collections;

public class skipgiris : MonoBehaviour {

	void Start () 
	{
		StartCoroutine(TestCoroutine());	
	}
	IEnumerator TestCoroutine()
	{	yield return new WaitForSeconds (5);
		Application.LoadLevel("anamenu");
	}
}
