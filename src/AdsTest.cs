/*
 * Static helpers that set up and trigger ads from several SDKs, open store pages and show an exit
 * alert. Most calls act only when Application.platform is Android. InitializAds (and
 * StartSessionLeadbolt without the platform check) does setup: it starts an AppTracker session
 * with LeadboltAppID, caches the "inapp" module and initialises Chartboost. LoadAdnetwork
 * alternates between two ad networks using a flag kept in PlayerPrefs.
 */
using UnityEngine;


public class AdsTest {
	public static string UnityAdsId = string.Empty;
	/// <summary>
	/// Passed to every AppTracker startSession call in this class.
	/// </summary>
	public static string LeadboltAppID = "YOUR_LEADBOLT_APP_ID";
	public static string FlurryAnalyticsID = string.Empty;
	public static string AdColonyAppID = string.Empty;
	public static string AdColonyAppVersion = "version:1.0,store:google";
	public static string AdColonyZoneID = string.Empty;
	public static string AdTapsyID = string.Empty;
	public static string _AppName = "Demolition Derby Car Wars";
	/// <summary>
	/// Appended to the store details URL in RateUs.
	/// </summary>
	public static string _AppPackage = "com.dorvadex.demolition.derby.car.wars";
	public static string _Email = string.Empty;
	public static string _Build_Version = "1,1.0";


	public static void InitializAds ()
	{
		if (Application.platform == RuntimePlatform.Android) {
			EtceteraAndroid.initTTS ();
			AppTrackerUnitySDK.AppTrackerAndroid.startSession (LeadboltAppID);
			AppTrackerUnitySDK.AppTrackerAndroid.loadModuleToCache ("inapp");
			ChartboostSDK.CBExternal.init ();

		}

	}


	/// <summary>
	/// Same steps as the Android branch of InitializAds, but it runs on any platform and skips
	/// initTTS.
	/// </summary>
	public static void StartSessionLeadbolt ()
	{
		AppTrackerUnitySDK.AppTrackerAndroid.startSession (LeadboltAppID);
		AppTrackerUnitySDK.AppTrackerAndroid.loadModuleToCache ("inapp");
		ChartboostSDK.CBExternal.init ();

	}


	public static void _ShowAdMobBanner ()
	{
		if (Application.platform == RuntimePlatform.Android) {
			// Loads a bottom-centred smart banner, then shows it at once.
			AdmobAd.Instance ().LoadBannerAd (AdmobAd.BannerAdType.Universal_SmartBanner, AdmobAd.AdLayout.Bottom_Centered);
			AdmobAd.Instance ().ShowBannerAd ();
		}

	}

	
	/// <summary>
	/// true hides the banner and false shows it again; on other platforms nothing happens.
	/// </summary>
	public static void _HideAdMobBanner (bool isHidden)
	{
		if (Application.platform == RuntimePlatform.Android) {
			if (isHidden) {
				AdmobAd.Instance ().HideBannerAd ();
			} else {
				AdmobAd.Instance ().ShowBannerAd ();
			}
		}

	}

	
	public static void _ShowAdmobIntertitial ()
	{
		// Only requests an interstitial; no show call is made here.
		AdmobAd.Instance ().LoadInterstitialAd (false);

	}


	public static void _ShowChartboostIntertitial ()
	{
		ChartboostSDK.CBExternal.showInterstitial (ChartboostSDK.CBLocation.Default);

	}


	public static void _ShowLeadboltIntertestial ()
	{
		AppTrackerUnitySDK.AppTrackerAndroid.loadModule ("inapp");

	}


	public static void _LoadChartboostGameOver ()
	{
		ChartboostSDK.CBExternal.cacheInterstitial (ChartboostSDK.CBLocation.Default);

	}

	public static void LoadLeadbolt ()
	{
		AppTrackerUnitySDK.AppTrackerAndroid.startSession (LeadboltAppID);
		AppTrackerUnitySDK.AppTrackerAndroid.loadModuleToCache ("inapp");

	}


	public static void LoadAdnetwork ()
	{
		
		if (Application.platform == RuntimePlatform.Android) {

			// GetInt returns 0 for a missing key, so the first call takes this branch. The flag
			// then goes 0→1→0, so calls alternate Leadbolt, AdMob, Leadbolt.
			if (PlayerPrefs.GetInt ("Adflag") == 0) {
				PlayerPrefs.SetInt ("Adflag", 1);
				
				_ShowLeadboltIntertestial ();
			}
			else if (PlayerPrefs.GetInt ("Adflag") == 1) {
			
				AdmobAd.Instance ().LoadInterstitialAd (false);
				PlayerPrefs.SetInt ("Adflag", 0);
			}
		}

	}

	public static void ExitDialog ()
	{
		// Only shows the alert; nothing here acts on the button chosen.
		EtceteraAndroid.showAlert ("Alert", "Are You Sure You Want to Exit?", "Yes", "Not Now");
		
	}


	public static void MoreApps ()
	{
		Application.OpenURL ("market://search?q=pub:Dorvadex");

	}


	public static void RateUs ()
	{
		if (Application.platform == RuntimePlatform.Android) {
			Application.OpenURL ("market://details?id=" + _AppPackage);

		}

	}

	/// <summary>
	/// Android-only form of LoadLeadbolt.
	/// </summary>
	public static void LoadLeadBolt ()
	{
		
		if (Application.platform == RuntimePlatform.Android) {
			AppTrackerUnitySDK.AppTrackerAndroid.startSession (LeadboltAppID);
			AppTrackerUnitySDK.AppTrackerAndroid.loadModuleToCache ("inapp");
		}
		
	}


}
