using UnityEngine;


/// <summary>
/// Holds a trophy count for a finished level; nothing in this class reads or writes it yet.
/// </summary>
public class lvlfinish : MonoBehaviour {



	static int lvl1kupa;


	public int kupasayi;

	// Use this for initialization

	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
