/*
 * Drives the main-menu Everyplay button. It hides the button where Everyplay is unsupported,
 * labels it to replay the latest recording or to browse the service, and turns it into an upload
 * progress bar. Awake subscribes to the static Everyplay upload events, and OnDestroy unsubscribes
 * from them. Execute relies on Start having cached the EveryplayBehaviour instance and set the
 * _isCaptured flag.
 */
using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// Everyplay wrapper for main menu
/// </summary>
public class EveryplayInMainMenu : MonoBehaviour 
{
	public Button EveryplayButton;
	public Text EveryplayButtonText;

	public static EveryplayInMainMenu Instance {get;private set;}

	EveryplayBehaviour _everyplayBehaviour;
	bool _isCaptured;

	public bool NeedRecording
	{
		get
		{
			return ObscuredPrefs.GetBool("need_recording");
		}
		set
		{
			ObscuredPrefs.SetBool("need_recording", value);

			// The notice appears only when recording is being enabled. With no stored Quality, the
			// default of -1 matches neither 0 nor 1, so no notice is shown.
			if(value == true && ObscuredPrefs.GetInt("Quality", -1).IsOneOf(0, 1))
				MessageBox.Instance.ShowInfoMessage(I2.Loc.ScriptLocalization.Get("RECORDING_ENABLED"), I2.Loc.ScriptLocalization.Get("RECORDING_INFORMATION"));
		}
	}

	bool RecordingFirstTimeInfo
	{
		get
		{
			return ObscuredPrefs.GetBool("RecordingFirstTimeInfo");
		}
		set
		{
			ObscuredPrefs.SetBool("RecordingFirstTimeInfo", value);
		}
	}

	void Awake()
	{
		Instance = this;
		Everyplay.UploadDidStart += UploadDidStart;
		Everyplay.UploadDidProgress += UploadDidProgress;
		Everyplay.UploadDidComplete += UploadDidComplete;
	}

	void OnDestroy()
	{
		Everyplay.UploadDidStart -= UploadDidStart;
		Everyplay.UploadDidProgress -= UploadDidProgress;
		Everyplay.UploadDidComplete -= UploadDidComplete;
	}

	void Start()
	{
		_everyplayBehaviour = EveryplayBehaviour.Instance;

		if(!Everyplay.IsSupported())
		{
			EveryplayButton.gameObject.SetActive(false);
		}

		if(ObscuredPrefs.GetBool("EveryplayRecordingCompleted"))
		{
			EveryplayButtonText.text = I2.Loc.ScriptLocalization.Get("RECORDING_PLAY_RECENT");
			EveryplayButton.GetComponent<UIAnimationScale>().enabled = true;
			_isCaptured = true;
		}
		else
		{
			EveryplayButtonText.text = I2.Loc.ScriptLocalization.Get("RECORDING_BROWSE");
		}

		// Clearing the flag right after reading it means the play-recent label and scale animation
		// appear only on the first menu load after a completed recording.
		ObscuredPrefs.SetBool("EveryplayRecordingCompleted", false);
	}

	public void Execute() 
	{
		if(_isCaptured)
		{
			_everyplayBehaviour.ShowLastRecording();
		}
		else
		{
			_everyplayBehaviour.ShowService();
		}
	}

	public void UploadDidStart(int videoId)
	{
		EveryplayButton.GetComponent<Image>().fillAmount = 0f;
		EveryplayButtonText.text = I2.Loc.ScriptLocalization.Get("RECORDING_UPLOADING");
	}

	public void UploadDidProgress(int videoId, float progress)
	{
		// The button image's fill level mirrors the upload progress reported by Everyplay.
		EveryplayButton.GetComponent<Image>().fillAmount = progress;
	}

	public void UploadDidComplete(int videoId)
	{
		EveryplayButton.GetComponent<Image>().fillAmount = 1f;

		// Once the upload completes, the button goes back to browsing the service.
		_isCaptured = false;
		EveryplayButtonText.text = I2.Loc.ScriptLocalization.Get("RECORDING_BROWSE");

		AchievementsManager.Instance.IncreaseAchievementProgress(AchievementType.REPLAY_SHARE, 1);
	}
}
