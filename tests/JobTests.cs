/*
 * Drives the scripts by hand through SendMessage, then checks ad and continue counts after a
 * sign-in and the background's rotation and scale for landscape and portrait menus.
 */
using Xunit;

public class JobTests
{
	[Fact]
	public void AdShownWhenDue()
	{
		int shown = 0, continued = 0;
		AdsManager.OnShowAd += delegate { shown++; };
		AdsManager.OnContinue += delegate { continued++; };
		var ads = new AdsManager();
		ads.SendMessage("OnEnable");
		ads.SendMessage("Start");
		// ad_first_time stays 0, and the two placements expect one ad but two continues.
		ServerCom.SignIn(new SignInResponse { ad_config = new AdConfig { ad_interval = 3600, ad_cap = 2 } });
		ads.TriggerAdPlacement();
		ads.TriggerAdPlacement();
		Assert.Equal(1, shown);
		Assert.Equal(2, continued);
	}

	[Fact]
	public void BackgroundFitsMenu()
	{
		var menus = new Menus();
		var background = new FixBackGroundOrientation();
		var menu = menus.transform.GetAsRectTransform();
		menu.rect.width = 1920;
		menu.rect.height = 1080;
		// Awake sets Menus.instance to this menu before the background's Start.
		menus.SendMessage("Awake");
		background.SendMessage("Start");
		Assert.Equal(90, background.transform.localEulerAngles.z);
		Assert.Equal(1.5f, background.transform.localScale.x);
		menu.rect.height = 2560;
		background.SendMessage("Update");
		Assert.Equal(0, background.transform.localEulerAngles.z);
		Assert.Equal(2f, background.transform.localScale.x);
	}
}
