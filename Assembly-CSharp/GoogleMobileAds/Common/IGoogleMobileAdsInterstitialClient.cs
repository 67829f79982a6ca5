/*
 * Interstitial operations: create for an ad unit, load, check readiness, show, destroy, and
 * register a purchase listener with a public key.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
  internal interface IGoogleMobileAdsInterstitialClient
  {
    void CreateInterstitialAd(string adUnitId);

    void LoadAd(AdRequest request);

    bool IsLoaded();

    void ShowInterstitial();

    void DestroyInterstitial();

    void SetInAppPurchaseParams(IInAppPurchaseListener listener, string androidPublicKey);
  }
}
