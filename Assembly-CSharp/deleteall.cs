using UnityEngine;

public class deleteall : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Erases every saved PlayerPrefs key whenever this object starts.
		PlayerPrefs.DeleteAll();}
	
	// Update is called once per frame
	void Update () {
	
	}
}
