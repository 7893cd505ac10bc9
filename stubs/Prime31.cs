// Plain stand-in for the Prime31 AdMob and Flurry plug-ins: it reaches no service.
using System;

namespace Prime31
{
	public static class AdMob
	{
		static bool loaded;

		public static void requestInterstital(string androidUnitId, string iosUnitId)
		{
			loaded = true;
		}

		public static bool isInterstitalReady()
		{
			return loaded;
		}

		public static void displayInterstital()
		{
			Console.WriteLine("Interstitial shown");
			loaded = false;
			// Dismissal fires at once here, not when a user closes the ad.
			if (AdMobAndroidManager.interstitialDismissingScreenEvent != null)
				AdMobAndroidManager.interstitialDismissingScreenEvent();
		}
	}

	public static class AdMobAndroidManager
	{
		public static Action interstitialDismissingScreenEvent;
	}

	public static class FlurryAnalytics
	{
		public static void logEvent(string eventName, bool isTimed)
		{
			Console.WriteLine("Flurry: " + eventName);
		}
	}
}
