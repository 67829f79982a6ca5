/*
 * Contract for app code that checks purchase SKUs and receives finished in-app purchases.
 */
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
  public interface IInAppPurchaseHandler
  {
    void OnInAppPurchaseFinished(IInAppPurchaseResult result);

    bool IsValidPurchase(string sku);

    string AndroidPublicKey { get; }
  }
}
