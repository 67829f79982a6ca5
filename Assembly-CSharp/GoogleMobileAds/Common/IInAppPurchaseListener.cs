/*
 * Callbacks that forward finished purchases and ask whether a purchase SKU is valid.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
  internal interface IInAppPurchaseListener
  {
    void FireOnInAppPurchaseFinished(IInAppPurchaseResult result);

    bool FireIsValidPurchase(string sku);
  }
}
