// Plays the engine's part for the main menu; arguments: [platform] [quality] [recording completed]
using System;
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;
using CodeStage.AntiCheat.ObscuredTypes;

public static class MainMenuExample
{
	/// <summary>
	/// When no GameObject is passed, a new one is made, so each call without an argument gives a
	/// separate object; passing one groups components so GetComponent and SendMessage on it reach
	/// them together.
	/// </summary>
	static T Add<T>(GameObject gameObject = null) where T : Component, new()
	{
		return (gameObject ?? new GameObject()).AddComponent<T>();
	}

	public static void Main(string[] args)
	{
		// With no arguments the platform is IPhonePlayer; a name outside RuntimePlatform makes
		// Enum.Parse throw.
		Application.platform = Enum.Parse<RuntimePlatform>(args.Length > 0 ? args[0] : "IPhonePlayer");
		// Both prefs are written before the Awake and Start messages below, so they are already
		// set when the scene starts.
		ObscuredPrefs.SetInt("Quality", args.Length > 1 ? int.Parse(args[1]) : 2);
		// The third argument is parsed only when present, so two or fewer arguments store false.
		ObscuredPrefs.SetBool("EveryplayRecordingCompleted", args.Length > 2 && bool.Parse(args[2]));

		// EveryplayBehaviour and AchievementsManager share this object, so one SendMessage per
		// step reaches both.
		GameObject services = Add<EveryplayBehaviour>().gameObject;
		Add<AchievementsManager>(services);
		MessageBox window = Add<MessageBox>();
		window.Title = Add<Text>();
		window.Message = Add<Text>();
		// The window starts hidden, so the check after NeedRecording only prints if something has
		// activated it since.
		window.gameObject.SetActive(false);
		EveryplayInMainMenu menu = Add<EveryplayInMainMenu>();
		Image button = Add<Image>();
		// The Button shares the Image's GameObject, so the printed fill and shown state describe
		// that one element.
		menu.EveryplayButton = Add<Button>(button.gameObject);
		UIAnimationScale pulse = Add<UIAnimationScale>(button.gameObject);
		pulse.enabled = false;
		menu.EveryplayButtonText = Add<Text>();
		iOSMainMenuLogic ios = Add<iOSMainMenuLogic>(menu.gameObject);
		Text promo = Add<Text>();
		ios.PromoCodesButton = promo.gameObject;
		ios.promoCodeButtonText = Add<Localize>(promo.gameObject);
		ios.promoCodeWindowText = Add<Localize>(Add<Text>().gameObject);
		ios.friendsCodeButton = new GameObject();
		ios.friendsCodeMiniButton = new GameObject();

		GameObject[] scene = { services, window.gameObject, menu.gameObject };
		// The outer loop runs over the messages, so every object gets Awake before any gets Start,
		// as in the engine, and each static Instance set in Awake exists before any Start runs.
		foreach (string message in new[] { "Awake", "Start" })
			foreach (GameObject gameObject in scene)
				gameObject.SendMessage(message);

		// The lambda reads live values on each call, so one print shows the state after each step.
		Action<string> print = step => Console.WriteLine($"{step}: {menu.EveryplayButtonText.text} (fill {button.fillAmount}, shown {button.gameObject.activeSelf}, pulsing {pulse.enabled})");
		print("Start");
		Console.WriteLine($"Promo code: {promo.text}, shown {promo.gameObject.activeSelf} {ios.friendsCodeButton.activeSelf} {ios.friendsCodeMiniButton.activeSelf}");

		menu.NeedRecording = true;
		if (window.gameObject.activeSelf)
			Console.WriteLine($"Message: {window.Title.text} / {window.Message.text}");

		menu.Execute();
		// The stub's upload callbacks are plain Action fields, invoked here directly with 1 as the
		// first argument.
		Everyplay.UploadDidStart(1);
		print("Upload start");
		Everyplay.UploadDidProgress(1, 0.5f);
		print("Upload progress");
		Everyplay.UploadDidComplete(1);
		print("Upload complete");
		// AchievementsManager builds this key as "achievement_" plus the type name.
		Console.WriteLine("REPLAY_SHARE progress: " + ObscuredPrefs.GetInt("achievement_REPLAY_SHARE", 0));
		menu.Execute();
		menu.gameObject.SendMessage("OnDestroy");
	}
}
