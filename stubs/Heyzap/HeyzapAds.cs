// A plain stand-in of the Heyzap ad SDK: no ads are fetched; it records the start and prints what would be shown.
using System;

public static class HeyzapAds
{
	public const int FLAG_NO_OPTIONS = 0;

	internal static bool started;

	public static void start (string publisherId, int options)
	{
		started = true;
	}
}

public static class HZInterstitialAd
{
	public static void show (string tag)
	{
		Console.WriteLine(HeyzapAds.started ? "Heyzap interstitial shown: " + tag : "Heyzap interstitial not shown: the SDK was not started");
	}
}
