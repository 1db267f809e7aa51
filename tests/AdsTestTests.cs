using System;
using System.IO;
using UnityEngine;
using Xunit;

public class AdsTestTests {
	const RuntimePlatform Android = RuntimePlatform.Android;
	const RuntimePlatform Linux = RuntimePlatform.LinuxPlayer;

	// Runs a job on a platform and returns what the stand-ins printed.
	static string Run (RuntimePlatform platform, Action job)
	{
		// Every Run sets the platform itself, so no check depends on the platform an earlier check
		// left behind.
		Application.platform = platform;
		var output = new StringWriter ();
		// The previous writer is kept so that output after the job goes back to the console
		// instead of into this capture.
		var console = Console.Out;
		Console.SetOut (output);
		job ();
		Console.SetOut (console);
		return output.ToString ();
	}

	[Fact]
	public void RateUsOpensTheGamesPageOnAndroidOnly ()
	{
		Assert.Equal ("Unity: open market://details?id=" + AdsTest._AppPackage + "\n", Run (Android, AdsTest.RateUs));
		Assert.Equal ("", Run (Linux, AdsTest.RateUs));
	}

	[Fact]
	public void MoreAppsOpensTheMakersPageOnAnyPlatform ()
	{
		Assert.Equal ("Unity: open market://search?q=pub:Dorvadex\n", Run (Linux, AdsTest.MoreApps));
	}

	[Fact]
	public void InitializAdsStartsTheNetworksOnAndroidOnly ()
	{
		// The expected text fixes the order: text-to-speech first, then the Leadbolt session and
		// its cached "inapp" placement, then Chartboost.
		Assert.Equal ("Etcetera: start text-to-speech\nLeadbolt: start session " + AdsTest.LeadboltAppID + "\nLeadbolt: cache inapp\nChartboost: start\n", Run (Android, AdsTest.InitializAds));
		Assert.Equal ("", Run (Linux, AdsTest.InitializAds));
	}

	[Fact]
	public void LeadboltSession ()
	{
		string session = "Leadbolt: start session " + AdsTest.LeadboltAppID + "\nLeadbolt: cache inapp\n";
		// StartSessionLeadbolt also starts Chartboost, while LoadLeadbolt stops after caching;
		// both print even on Linux.
		Assert.Equal (session + "Chartboost: start\n", Run (Linux, AdsTest.StartSessionLeadbolt));
		Assert.Equal (session, Run (Linux, AdsTest.LoadLeadbolt));
		// LoadLeadBolt, with a capital B, runs only on Android: it prints nothing on Linux and the
		// full session on Android.
		Assert.Equal ("", Run (Linux, AdsTest.LoadLeadBolt));
		Assert.Equal (session, Run (Android, AdsTest.LoadLeadBolt));
	}

	[Fact]
	public void BannerShowsAndHidesOnAndroidOnly ()
	{
		Assert.Equal ("AdMob: load banner Universal_SmartBanner at Bottom_Centered\nAdMob: show banner\n", Run (Android, AdsTest._ShowAdMobBanner));
		Assert.Equal ("AdMob: hide banner\n", Run (Android, () => AdsTest._HideAdMobBanner (true)));
		// Passing false shows the banner again instead of hiding it.
		Assert.Equal ("AdMob: show banner\n", Run (Android, () => AdsTest._HideAdMobBanner (false)));
		Assert.Equal ("", Run (Linux, AdsTest._ShowAdMobBanner));
		Assert.Equal ("", Run (Linux, () => AdsTest._HideAdMobBanner (true)));
	}

	[Fact]
	public void Interstitials ()
	{
		Assert.Equal ("AdMob: interstitial, shown once loaded\n", Run (Android, AdsTest._ShowAdmobIntertitial));
		Assert.Equal ("Chartboost: cache interstitial at Default\n", Run (Android, AdsTest._LoadChartboostGameOver));
		Assert.Equal ("Chartboost: show interstitial at Default\n", Run (Android, AdsTest._ShowChartboostIntertitial));
		Assert.Equal ("Leadbolt: show inapp\n", Run (Android, AdsTest._ShowLeadboltIntertestial));
	}

	[Fact]
	public void LoadAdnetworkAlternatesLeadboltAndAdMob ()
	{
		// Adflag is reset because PlayerPrefs keeps its values across checks. Traced: a Linux run
		// leaves the flag at 0, so Android then shows Leadbolt and sets it to 1. The next run
		// shows AdMob and sets it back to 0. A flag of 2 shows nothing and stays 2.
		PlayerPrefs.SetInt ("Adflag", 0);
		Assert.Equal ("", Run (Linux, AdsTest.LoadAdnetwork));
		Assert.Equal ("Leadbolt: show inapp\n", Run (Android, AdsTest.LoadAdnetwork));
		Assert.Equal (1, PlayerPrefs.GetInt ("Adflag"));
		Assert.Equal ("AdMob: interstitial, shown once loaded\n", Run (Android, AdsTest.LoadAdnetwork));
		Assert.Equal (0, PlayerPrefs.GetInt ("Adflag"));
		PlayerPrefs.SetInt ("Adflag", 2);
		Assert.Equal ("", Run (Android, AdsTest.LoadAdnetwork));
		Assert.Equal (2, PlayerPrefs.GetInt ("Adflag"));
	}

	[Fact]
	public void ExitDialogAsksToExit ()
	{
		Assert.Equal ("Etcetera: alert Alert: Are You Sure You Want to Exit? [Yes] [Not Now]\n", Run (Android, AdsTest.ExitDialog));
	}
}
