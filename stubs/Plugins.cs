// Stand-ins for the Android plug-ins AdMob (AdmobAd), Leadbolt (AppTrackerUnitySDK), Chartboost
// (ChartboostSDK) and Etcetera (EtceteraAndroid): each call prints what it was asked to do.
using System;

public class AdmobAd {
	public enum BannerAdType { Universal_SmartBanner }
	public enum AdLayout { Bottom_Centered }

	static AdmobAd instance = new AdmobAd ();

	public static AdmobAd Instance ()
	{
		return instance;
	}

	public void LoadBannerAd (BannerAdType type, AdLayout layout)
	{
		Console.WriteLine ("AdMob: load banner " + type + " at " + layout);
	}

	public void ShowBannerAd ()
	{
		Console.WriteLine ("AdMob: show banner");
	}

	public void HideBannerAd ()
	{
		Console.WriteLine ("AdMob: hide banner");
	}

	public void LoadInterstitialAd (bool hiddenOnLoad)
	{
		Console.WriteLine ("AdMob: interstitial, " + (hiddenOnLoad ? "kept hidden" : "shown once loaded"));
	}
}

public class EtceteraAndroid {
	public static void initTTS ()
	{
		Console.WriteLine ("Etcetera: start text-to-speech");
	}

	public static void showAlert (string title, string message, string positiveButton, string negativeButton)
	{
		Console.WriteLine ("Etcetera: alert " + title + ": " + message + " [" + positiveButton + "] [" + negativeButton + "]");
	}
}

namespace AppTrackerUnitySDK {
	public class AppTrackerAndroid {
		public static void startSession (string appId)
		{
			Console.WriteLine ("Leadbolt: start session " + appId);
		}

		public static void loadModuleToCache (string placement)
		{
			Console.WriteLine ("Leadbolt: cache " + placement);
		}

		public static void loadModule (string placement)
		{
			Console.WriteLine ("Leadbolt: show " + placement);
		}
	}
}

namespace ChartboostSDK {
	public enum CBLocation { Default }

	public class CBExternal {
		public static void init ()
		{
			Console.WriteLine ("Chartboost: start");
		}

		public static void cacheInterstitial (CBLocation location)
		{
			Console.WriteLine ("Chartboost: cache interstitial at " + location);
		}

		public static void showInterstitial (CBLocation location)
		{
			Console.WriteLine ("Chartboost: show interstitial at " + location);
		}
	}
}
