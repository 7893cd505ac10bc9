// Plays the engine's part.
using System;
using UnityEngine;

class Program
{
	static void Main(string[] args)
	{
		var menus = new Menus();
		var background = new FixBackGroundOrientation();
		var ads = new AdsManager();
		// The cast works because each stub MonoBehaviour carries a RectTransform; args 0 and 1
		// size the menu.
		var menu = menus.transform.GetAsRectTransform();
		menu.rect.width = float.Parse(args[0]);
		menu.rect.height = float.Parse(args[1]);
		AdsManager.OnContinue += delegate { Console.WriteLine("Game continues"); };
		// Every script gets each message before the next is sent, so all Awake calls come before
		// any Start.
		foreach (string message in new[] { "Awake", "OnEnable", "Start" })
			foreach (var script in new MonoBehaviour[] { menus, background, ads })
				script.SendMessage(message);
		Console.WriteLine("Background turned " + background.transform.localEulerAngles.z + ", scale " + background.transform.localScale.x);
		// SignIn raises its event at once, so it follows the lifecycle messages.
		ServerCom.SignIn(new SignInResponse { ad_config = new AdConfig { ad_first_time = int.Parse(args[2]), ad_interval = int.Parse(args[3]), ad_cap = int.Parse(args[4]) } });
		for (int i = 0; i < 3; i++)
			ads.TriggerAdPlacement();
	}
}
