using UnityEngine;
using Prime31;
using System;

public class AdsManager : MonoBehaviour 
{
	const string SECONDS_TO_FIRST_AD = "secondsToFirstAd";
	const string SECONDS_BETWEEN_ADS = "secondsBetweenAds";
	const string CAP = "adCap";
	public static AdsManager instance;

	public delegate void AdsDelegate();
	public static event AdsDelegate OnShowAd;
	public static event AdsDelegate OnContinue;
	int adsShown;
	DateTime nextAd;

	void Awake()
	{
		instance = this;
	}

	void OnEnable()
	{
		ServerCom.OnSignInEvent += HandleOnSignInEvent;
		AdMobAndroidManager.interstitialDismissingScreenEvent += OnInterstitialDismissed;
}

	void OnDisable()
	{
		ServerCom.OnSignInEvent -= HandleOnSignInEvent;
		AdMobAndroidManager.interstitialDismissingScreenEvent -= OnInterstitialDismissed;
	}

	void Start()
	{


		RequestInterstitial();
		nextAd = DateTime.Now.AddSeconds(PlayerPrefs.GetInt(SECONDS_TO_FIRST_AD));
	}

	void HandleOnSignInEvent (SignInResponse response)
	{
		if (response.ad_config != null)
		{
			PlayerPrefs.SetInt(SECONDS_TO_FIRST_AD, response.ad_config.ad_first_time);
			PlayerPrefs.SetInt(SECONDS_BETWEEN_ADS, response.ad_config.ad_interval);
			PlayerPrefs.SetInt(CAP, response.ad_config.ad_cap);
			PlayerPrefs.Save();
			nextAd = DateTime.Now.AddSeconds(PlayerPrefs.GetInt(SECONDS_TO_FIRST_AD));
		}
	}

	void RequestInterstitial()
	{
		#if UNITY_ANDROID
		AdMob.requestInterstital("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", "ca-app-pub-XXXXXXXXXXXXXXXX/YYYYYYYYYY");
		#endif
	}

	public void TriggerAdPlacement()
	{

		if (DateTime.Now > nextAd && adsShown < PlayerPrefs.GetInt(CAP) && AdMob.isInterstitalReady() && !Application.isEditor)
		{
			nextAd = DateTime.Now.AddSeconds(PlayerPrefs.GetInt(SECONDS_BETWEEN_ADS));
			adsShown++;
			AdMob.displayInterstital ();
			FlurryAnalytics.logEvent("ShowAd", false);
			if (OnShowAd != null)
				OnShowAd();
		}
		else
		{

			if (OnContinue != null)
				OnContinue();
		}
	}
	
	void OnInterstitialDismissed()
	{
		if (OnContinue != null)
			OnContinue();
		RequestInterstitial();
	}
}
