/*
 * Shows Android ads from AdMob and Chartboost while the "AdShow" preference is 1, its default.
 * Start initializes and preloads, the static methods handle banners and interstitials, and
 * interstitials alternate between the two networks through one shared static flag.
 */
using UnityEngine;

public class AdController : MonoBehaviour {
 
	static bool isChartboost;
	// Use this for initialization
	void Start () {
		DontDestroyOnLoad(this.gameObject);
		// Chartboost serves the first interstitial after Start.
		isChartboost = true;
		if(PlayerPrefs.GetInt("AdShow",1) ==1)
		{
			ChartboostAndroid.init("YOUR_CHARTBOOST_APP_ID","YOUR_CHARTBOOST_APP_SIGNATURE",true);
			ChartboostAndroid.cacheInterstitial ("default");
			AdMobAndroid.requestInterstital("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
		}	
	}
	
	public static void CreateBanner ()
	{
		if(PlayerPrefs.GetInt("AdShow",1) ==1)
		{
			try{
				AdMobAndroid.createBanner("YOUR_ADMOB_BANNER_UNIT_ID", AdMobAndroidAd.phone320x50, AdMobAdPlacement.TopCenter);
			}catch(System.Exception)	{}
		}	
	}
	
	public static void DestroyBanner ()
	{
		try{
			AdMobAndroid.destroyBanner();
		}catch(System.Exception)	{}
	}
	
	public static void ShowInterstatial() 
	{
		if(PlayerPrefs.GetInt("AdShow",1) ==1)
		{
			if(isChartboost)
			{
				try{
				ChartboostAndroid.showInterstitial("default");
				AdMobAndroid.requestInterstital("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
				}catch(System.Exception)	{}
			}else{
				try{
				AdMobAndroid.displayInterstital();
				ChartboostAndroid.cacheInterstitial ("default");
				}catch(System.Exception)	{}
			}
			// Toggles even when the show call threw, so successive calls go Chartboost, AdMob,
			// Chartboost.
			isChartboost = !isChartboost;
		}
	}
}
