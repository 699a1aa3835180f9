/*
 * Static helpers start ad sessions, show or hide an Android banner, request interstitials from
 * three ad SDKs, and open store pages or an exit alert. Most methods check for Android first. The
 * interstitial helpers, StartSessionLeadbolt and LoadLeadbolt do not check. LoadAdnetwork
 * alternates between two ad sources using a value kept in PlayerPrefs, so the rotation carries
 * over between runs.
 */
using UnityEngine;
using AppTrackerUnitySDK;
using AdmobAdLib;

public class AdsTest
{

	public static string UnityAdsId = "";
	public static string LeadboltAppID = "YOUR_LEADBOLT_APP_ID";
	public static string FlurryAnalyticsID = "";
	public static string AdColonyAppID = "";
	public static string AdColonyAppVersion = "version:1.0,store:google";
	public static string AdColonyZoneID = "";
	public static string AdTapsyID = "";
	public static string _AppName = "Real Police Car Chase";
	public static string _AppPackage = "com.evvora.real.police.car.chase";
	public static string _Email = "";
	public static string _Build_Version = "1,1.0";
	
	//--------------------------------LEADBOLT-------------------------------------// 
	public static void InitializAds()
	{	
		if(Application.platform==RuntimePlatform.Android){
			EtceteraAndroid.initTTS();		
			AppTrackerAndroid.startSession (LeadboltAppID);
			AppTrackerAndroid.loadModuleToCache ("inapp");
			ChartboostSDK.CBExternal.init ();	  
		}
	}
	
	public static void StartSessionLeadbolt()
	{
		AppTrackerAndroid.startSession (LeadboltAppID);
		AppTrackerAndroid.loadModuleToCache ("inapp");
		ChartboostSDK.CBExternal.init ();	
	}
	
	public static void _ShowAdMobBanner()
	{
		if(Application.platform==RuntimePlatform.Android)
		{
			// The banner is loaded as a smart banner anchored bottom-centre, then shown at once.
			AdmobAd.Instance().LoadBannerAd(AdmobAd.BannerAdType.Universal_SmartBanner, AdmobAd.AdLayout.Bottom_Centered);
			AdmobAd.Instance().ShowBannerAd();
		}
	}
	
	public static void _HideAdMobBanner(bool isHidden)
	{
		if(Application.platform==RuntimePlatform.Android)
		{
			// True hides the banner and false shows it again. Neither branch loads a banner.
			if(isHidden)
			{
				AdmobAd.Instance().HideBannerAd();
			}
			else
			{
				AdmobAd.Instance().ShowBannerAd();
			}
		}
	}
	
	//------------------------------Interstitial Ads-------------------------------//	
	public static void _ShowAdmobIntertitial()
	{
		// Despite the method name, this only calls LoadInterstitialAd. Nothing here shows the ad.
		AdmobAd.Instance().LoadInterstitialAd(false);
	}
	public static void _ShowChartboostIntertitial()
	{
		ChartboostSDK.CBExternal.showInterstitial(ChartboostSDK.CBLocation.Default);		
	}
	public static void _ShowLeadboltIntertestial()
	{
		AppTrackerAndroid.loadModule("inapp");
	}
	
	//------------------------Load Interstitial GameOver----------------------------//
	public static void _LoadChartboostGameOver()
	{
		// Only caches the interstitial. Showing it is the separate _ShowChartboostIntertitial
		// call.
		ChartboostSDK.CBExternal.cacheInterstitial(ChartboostSDK.CBLocation.Default);
	}
	
	public static void LoadLeadbolt()
	{
		AppTrackerAndroid.startSession (LeadboltAppID);
		AppTrackerAndroid.loadModuleToCache ("inapp");		
	}
	
	//----------------------------------For ADS----------------------------------------//
	public static void LoadAdnetwork()
	{
		if(Application.platform==RuntimePlatform.Android)
		{
			// With "Adflag" at 0, the "inapp" module loads and the flag becomes 1. At 1, an AdMob
			// interstitial loads and the flag goes back to 0. A missing key reads as 0, so the
			// first call takes the first branch. Any other stored value matches neither branch,
			// and nothing loads.
			if (PlayerPrefs.GetInt ("Adflag") == 0) {		
				PlayerPrefs.SetInt ("Adflag", 1);
				_ShowLeadboltIntertestial ();
			}
			else if (PlayerPrefs.GetInt ("Adflag") == 1) {
				AdmobAd.Instance().LoadInterstitialAd(false);
				PlayerPrefs.SetInt ("Adflag", 0);
			}
		}
	}
	
	//--------------------------ALERT/EXIT/MORE/RATE USE--------------------------//
	public static void ExitDialog()
	{
		// This only raises the alert. Nothing here handles the button the player picks.
		EtceteraAndroid.showAlert ("Alert", "Are You Sure You Want to Exit?", "Yes","Not Now");
	}
	
	public static void MoreApps()
	{
		Application.OpenURL("market://search?q=pub:EvvoRa");
	}
	
	public static void RateUs()
	{
		if(Application.platform==RuntimePlatform.Android)
		{
			// The store page opened is built from _AppPackage, so editing that field changes the
			// page.
			Application.OpenURL("market://details?id="+_AppPackage);
		}
	}
	
	//--------------------------------LEADBOLT-------------------------------------// 
	public static void LoadLeadBolt()
	{		
		if(Application.platform==RuntimePlatform.Android){
			AppTrackerAndroid.startSession (LeadboltAppID);
			AppTrackerAndroid.loadModuleToCache ("inapp");	
		}
	}
	
}//End Class
