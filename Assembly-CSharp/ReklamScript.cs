using UnityEngine;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

/// <summary>
/// Creates and loads a full-screen ad when its scene starts; InsterstitialGoster shows it later, from
/// any scene, once it has loaded.
/// </summary>
public class ReklamScript : MonoBehaviour {

	public string adUnitId;

	static IGoogleMobileAdsInterstitialClient interstitial;

	void Start () {

		interstitial = new InterstitialClient();
		interstitial.CreateInterstitialAd(adUnitId);
		interstitial.LoadAd(new AdRequest());

	}

	public static void InsterstitialGoster () {

		if (interstitial != null && interstitial.IsLoaded()) {
			interstitial.ShowInterstitial();
		}

	}
}
