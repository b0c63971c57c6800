/*
 * Runs MainMenuExample.Main with chosen arguments, captures what it prints, and asserts on those
 * lines and on ObscuredPrefs. The prefs dictionary and the static Instance properties are static,
 * so they persist across runs in the same process, and later runs see what earlier ones left.
 */
using System;
using System.IO;
using CodeStage.AntiCheat.ObscuredTypes;
using Xunit;

public class MainMenuTests
{
	static string Run(params string[] args)
	{
		StringWriter output = new StringWriter();
		// Console.SetOut is process-wide and is not restored, so output stays redirected to this
		// writer after Run returns.
		Console.SetOut(output);
		MainMenuExample.Main(args);
		return output.ToString();
	}

	[Fact]
	public void MenuStart()
	{
		Assert.Contains("Start: Play recent (fill 1, shown True, pulsing True)", Run("IPhonePlayer", "2", "true"));
		Assert.False(ObscuredPrefs.GetBool("EveryplayRecordingCompleted"));
		Assert.Contains("Start: Browse replays (fill 1, shown False, pulsing False)", Run("LinuxPlayer"));
	}

	[Fact]
	public void ButtonPress()
	{
		Assert.Matches("(?s)plays the last.*opens the service", Run("IPhonePlayer", "2", "true"));
		Assert.DoesNotContain("plays the last", Run());
	}

	[Fact]
	public void Upload()
	{
		// Progress adds up across runs in the static prefs, so the test compares with the value
		// read before its own run rather than a fixed number.
		int before = ObscuredPrefs.GetInt("achievement_REPLAY_SHARE", 0);
		string output = Run();
		Assert.Contains("start: Uploading... (fill 0,", output);
		Assert.Contains("progress: Uploading... (fill 0.5,", output);
		Assert.Contains("complete: Browse replays (fill 1,", output);
		Assert.Equal(before + 1, ObscuredPrefs.GetInt("achievement_REPLAY_SHARE", 0));
	}

	[Fact]
	public void RecordingSetting()
	{
		Assert.Contains("Message: Recording enabled / Your", Run("IPhonePlayer", "1"));
		Assert.DoesNotContain("Message", Run());
		ObscuredPrefs.DeleteKey("Quality");
		// Instance still points at components from the last Run, so these lines act on that scene
		// without calling Main again.
		EveryplayInMainMenu.Instance.NeedRecording = true;
		Assert.False(MessageBox.Instance.gameObject.activeSelf);
		Assert.True(EveryplayInMainMenu.Instance.NeedRecording);
	}

	[Fact]
	public void IOSMenu()
	{
		Assert.Contains("Promo code: Gift code, shown True True True", Run());
		Assert.Contains("Promo code: Gift code", Run("OSXPlayer"));
		Assert.Contains("Promo code: , shown", Run("Android"));
		iOSMainMenuLogic.NeedToHideElementsOnIOS = true;
		string hidden = Run();
		// The static flag is reset before the assert, so a failing assert cannot leave it set for
		// later runs.
		iOSMainMenuLogic.NeedToHideElementsOnIOS = false;
		Assert.Contains("shown False False False", hidden);
	}
}
