// A plain stand-in of the Google Mobile Ads plug-in's request and size types, which the interfaces name.
namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
	}

	public class AdSize
	{
	}
}
