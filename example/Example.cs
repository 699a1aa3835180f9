/*
 * Calls each AdsTest entry point once, and LoadAdnetwork twice so both of its turns run. The
 * platform is set to Android first because the tests show several calls print nothing elsewhere.
 */
using UnityEngine;

public static class Example
{
	public static void Main()
	{
		Application.platform = RuntimePlatform.Android;
		AdsTest.InitializAds();
		AdsTest.StartSessionLeadbolt();
		AdsTest.LoadLeadbolt();
		AdsTest.LoadLeadBolt();
		AdsTest._ShowAdMobBanner();
		AdsTest._HideAdMobBanner(true);
		AdsTest._HideAdMobBanner(false);
		AdsTest._LoadChartboostGameOver();
		AdsTest._ShowChartboostIntertitial();
		AdsTest._ShowAdmobIntertitial();
		AdsTest._ShowLeadboltIntertestial();
		AdsTest.LoadAdnetwork();
		AdsTest.LoadAdnetwork();
		AdsTest.RateUs();
		AdsTest.MoreApps();
		AdsTest.ExitDialog();
	}
}
