// Stand-ins for the Chartboost and AdMob Android plug-ins, which no registry serves here: each call
// prints what the ad network would do.
using System;

public enum AdMobAndroidAd
{
	phone320x50
}

public enum AdMobAdPlacement
{
	TopCenter
}

public static class ChartboostAndroid
{
	public static void init(string appId, string appSignature, bool cacheAtStart)
	{
		Console.WriteLine("Chartboost: set up app " + appId);
	}

	public static void cacheInterstitial(string location)
	{
		Console.WriteLine("Chartboost: load an interstitial for " + location);
	}

	public static void showInterstitial(string location)
	{
		Console.WriteLine("Chartboost: show the interstitial for " + location);
	}
}

public static class AdMobAndroid
{
	public static void requestInterstital(string unitId)
	{
		Console.WriteLine("AdMob: load an interstitial for " + unitId);
	}

	/// <summary>
	/// Here unitId goes unused and nothing is requested; the AdMob plug-in requests the banner's
	/// ads for that unit.
	/// </summary>
	public static void createBanner(string unitId, AdMobAndroidAd size, AdMobAdPlacement placement)
	{
		Console.WriteLine("AdMob: show a " + size + " banner at " + placement);
	}

	public static void destroyBanner()
	{
		Console.WriteLine("AdMob: remove the banner");
	}

	public static void displayInterstital()
	{
		Console.WriteLine("AdMob: show the interstitial");
	}
}
