// Stands in for the ad SDKs the helper calls: Etcetera, Leadbolt, AdMob and Chartboost.
using System;

public static class EtceteraAndroid
{
	public static void initTTS() { Console.WriteLine("Etcetera initTTS"); }
	/// <summary>
	/// Only prints its arguments, while the real Etcetera plugin shows a native Android alert
	/// dialog with the two buttons. This stub also never reports a button press back.
	/// </summary>
	public static void showAlert(string title, string message, string positiveButton, string negativeButton) { Console.WriteLine("Etcetera showAlert " + title + " " + message + " " + positiveButton + " " + negativeButton); }
}

namespace AppTrackerUnitySDK
{
	public static class AppTrackerAndroid
	{
		public static void startSession(string appId) { Console.WriteLine("Leadbolt startSession " + appId); }
		public static void loadModuleToCache(string placement) { Console.WriteLine("Leadbolt loadModuleToCache " + placement); }
		public static void loadModule(string placement) { Console.WriteLine("Leadbolt loadModule " + placement); }
	}
}

namespace AdmobAdLib
{
	public class AdmobAd
	{
		public enum BannerAdType { Universal_SmartBanner }
		public enum AdLayout { Bottom_Centered }

		static AdmobAd instance = new AdmobAd();
		public static AdmobAd Instance() { return instance; }
		public void LoadBannerAd(BannerAdType type, AdLayout layout) { Console.WriteLine("AdMob LoadBannerAd " + type + " " + layout); }
		public void ShowBannerAd() { Console.WriteLine("AdMob ShowBannerAd"); }
		public void HideBannerAd() { Console.WriteLine("AdMob HideBannerAd"); }
		public void LoadInterstitialAd(bool isHidden) { Console.WriteLine("AdMob LoadInterstitialAd " + isHidden); }
	}
}

namespace ChartboostSDK
{
	public enum CBLocation { Default }

	public static class CBExternal
	{
		public static void init() { Console.WriteLine("Chartboost init"); }
		public static void cacheInterstitial(CBLocation location) { Console.WriteLine("Chartboost cacheInterstitial " + location); }
		public static void showInterstitial(CBLocation location) { Console.WriteLine("Chartboost showInterstitial " + location); }
	}
}
