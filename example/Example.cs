#:project ../src/Ads.csproj
// The game's part: what its scripts call over one session on Android.
AdsTest.InitializAds ();
AdsTest._ShowAdMobBanner ();
AdsTest.LoadAdnetwork ();
AdsTest.LoadAdnetwork ();
AdsTest._HideAdMobBanner (true);
AdsTest._LoadChartboostGameOver ();
AdsTest._ShowChartboostIntertitial ();
AdsTest.RateUs ();
AdsTest.MoreApps ();
AdsTest.ExitDialog ();
