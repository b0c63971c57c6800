// Plain stand-in for the Everyplay SDK and its replay service (not rebuilt): it logs what it would open.
using System;
using UnityEngine;

public static class Everyplay
{
	public static Action<int> UploadDidStart;
	public static Action<int, float> UploadDidProgress;
	public static Action<int> UploadDidComplete;

	public static bool IsSupported()
	{
		return Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android;
	}

	public static void Show() { Debug.Log("Everyplay: opens the service"); }
	public static void PlayLastRecording() { Debug.Log("Everyplay: plays the last recording"); }
}
