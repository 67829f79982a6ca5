// A plain stand-in of the Google Mobile Ads plug-in's interstitial client: no ad service; a load always succeeds and a show prints a line.
using System;

namespace GoogleMobileAds.Common
{
	internal class InterstitialClient : IGoogleMobileAdsInterstitialClient
	{
		string adUnitId;
		bool loaded;

		public void CreateInterstitialAd (string adUnitId) { this.adUnitId = adUnitId; }

		public void LoadAd (GoogleMobileAds.Api.AdRequest request) { loaded = true; }

		public bool IsLoaded () { return loaded; }

		public void ShowInterstitial ()
		{
			Console.WriteLine("AdMob interstitial shown: " + adUnitId);
			loaded = false;
		}

		public void DestroyInterstitial () { }

		public void SetInAppPurchaseParams (IInAppPurchaseListener listener, string androidPublicKey) { }
	}
}
