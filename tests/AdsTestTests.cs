/*
 * Runs each AdsTest entry point under a chosen platform and compares the console text that the
 * printing SDK stubs write, one line per SDK call, with the exact expected sequence. Platform,
 * console and PlayerPrefs are process-wide statics, so each run sets the platform and the
 * turn-taking test resets its saved flag.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class AdsTestTests
{
	/// <summary>
	/// Swaps Console.Out for a StringWriter while job runs and restores it in the finally block
	/// even when job throws, so later tests still print to the real console.
	/// </summary>
	static string Run(Action job, RuntimePlatform platform = RuntimePlatform.Android)
	{
		Application.platform = platform;
		TextWriter console = Console.Out;
		// A fixed line-feed newline keeps the expected strings independent of the OS default
		// newline.
		StringWriter output = new StringWriter { NewLine = "\n" };
		Console.SetOut(output);
		try { job(); }
		finally { Console.SetOut(console); }
		return output.ToString();
	}

	[Fact]
	public void NetworksStartOnAndroidOnly()
	{
		string leadbolt = "Leadbolt startSession " + AdsTest.LeadboltAppID + "\nLeadbolt loadModuleToCache inapp\n";
		Assert.Equal("Etcetera initTTS\n" + leadbolt + "Chartboost init\n", Run(AdsTest.InitializAds));
		Assert.Equal(leadbolt + "Chartboost init\n", Run(AdsTest.StartSessionLeadbolt));
		Assert.Equal(leadbolt, Run(AdsTest.LoadLeadbolt));
		Assert.Equal(leadbolt, Run(AdsTest.LoadLeadBolt));
		// Outside Android these calls print nothing at all.
		Assert.Empty(Run(AdsTest.InitializAds, RuntimePlatform.WindowsEditor));
		Assert.Empty(Run(AdsTest.LoadLeadBolt, RuntimePlatform.WindowsEditor));
	}

	[Fact]
	public void BannerShowsAndHidesOnAndroidOnly()
	{
		Assert.Equal("AdMob LoadBannerAd Universal_SmartBanner Bottom_Centered\nAdMob ShowBannerAd\n", Run(AdsTest._ShowAdMobBanner));
		Assert.Equal("AdMob HideBannerAd\n", Run(() => AdsTest._HideAdMobBanner(true)));
		Assert.Equal("AdMob ShowBannerAd\n", Run(() => AdsTest._HideAdMobBanner(false)));
		Assert.Empty(Run(AdsTest._ShowAdMobBanner, RuntimePlatform.WindowsEditor));
	}

	[Fact]
	public void InterstitialsShowAndChartboostCaches()
	{
		Assert.Equal("AdMob LoadInterstitialAd False\n", Run(AdsTest._ShowAdmobIntertitial));
		Assert.Equal("Chartboost showInterstitial Default\n", Run(AdsTest._ShowChartboostIntertitial));
		Assert.Equal("Leadbolt loadModule inapp\n", Run(AdsTest._ShowLeadboltIntertestial));
		Assert.Equal("Chartboost cacheInterstitial Default\n", Run(AdsTest._LoadChartboostGameOver));
	}

	[Fact]
	public void LoadAdnetworkTakesTurns()
	{
		// The flag lives on in the static PlayerPrefs stub between tests. Starting from 0, the
		// calls go Leadbolt, AdMob, Leadbolt and leave the flag at 1.
		PlayerPrefs.SetInt("Adflag", 0);
		Assert.Equal("Leadbolt loadModule inapp\n", Run(AdsTest.LoadAdnetwork));
		Assert.Equal("AdMob LoadInterstitialAd False\n", Run(AdsTest.LoadAdnetwork));
		Assert.Equal("Leadbolt loadModule inapp\n", Run(AdsTest.LoadAdnetwork));
		Assert.Equal(1, PlayerPrefs.GetInt("Adflag"));
	}

	[Fact]
	public void StorePagesOpenAndExitAsks()
	{
		Assert.Equal("Application OpenURL market://details?id=" + AdsTest._AppPackage + "\n", Run(AdsTest.RateUs));
		Assert.Empty(Run(AdsTest.RateUs, RuntimePlatform.WindowsEditor));
		Assert.StartsWith("Application OpenURL market://search?q=pub:", Run(AdsTest.MoreApps));
		Assert.Equal("Etcetera showAlert Alert Are You Sure You Want to Exit? Yes Not Now\n", Run(AdsTest.ExitDialog));
	}
}
