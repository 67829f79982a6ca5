/*
 * A finished in-app purchase: its product ID and a call to complete it.
 */
namespace GoogleMobileAds.Api
{
  public interface IInAppPurchaseResult
  {
    void FinishPurchase();

    string ProductId { get; }
  }
}
