using UnityEngine;

public class reklam : MonoBehaviour {
	



// Use this for initialization
void Start () 
	{
	// Starts the ad SDK and requests an interstitial as soon as the scene loads.
	HeyzapAds.start ("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
	HZInterstitialAd.show ("default");

	
	}
	
	// Update is called once per frame
	void Update () 
	{


	}
}
