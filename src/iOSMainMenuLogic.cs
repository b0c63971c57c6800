/*
 * On iPhone and macOS players, this renames the promo-code texts. Before a fixed cutoff day, it
 * also sets a static flag that makes Start hide the promo and friends-code buttons.
 */
using System;
using UnityEngine;

public class iOSMainMenuLogic : MonoBehaviour
{
	public static bool NeedToHideElementsOnIOS;

	public GameObject PromoCodesButton;

	public I2.Loc.Localize promoCodeButtonText;

	public I2.Loc.Localize promoCodeWindowText;

	public GameObject friendsCodeButton;

	public GameObject friendsCodeMiniButton;

	private void Awake()
	{
		bool isIOS = (UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer) || (UnityEngine.Application.platform == RuntimePlatform.OSXPlayer);
		UnityEngine.Debug.Log("IOS is " + isIOS);
		if (!isIOS)
		{
			return;
		}
		promoCodeButtonText.Term = "GIFTCODE";
		// The window reuses the button's term, so both show the same text.
		promoCodeWindowText.Term = promoCodeButtonText.Term;
		DateTime dateTime = new DateTime(2018, 2, 26);
		UnityEngine.Debug.Log("dateWhenEnabled is " + dateTime);
		UnityEngine.Debug.Log("DateTime.Today is " + DateTime.Today);
		UnityEngine.Debug.Log("dateWhenEnabled.CompareTo(DateTime.Today) is " + dateTime.CompareTo(DateTime.Today));
		// A result of zero or less means today is on or past the cutoff, so nothing gets hidden.
		if (dateTime.CompareTo(DateTime.Today) <= 0)
		{
			return;
		}
		NeedToHideElementsOnIOS = true;
	}

	public void Start()
	{
		// Unity runs Awake before Start, so the flag is already set here.
		if (NeedToHideElementsOnIOS)
		{
			PromoCodesButton.SetActive(false);
			friendsCodeButton.SetActive(false);
			friendsCodeMiniButton.SetActive(false);
		}
	}
}
