/*
 * Holds Inspector-assignable references to the UI parts of one achievement entry; the class itself
 * reads or changes none of them.
 */
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;
 
public class AchievementPrefabInWindow : MonoBehaviour {
	public Image icon;
	public Text title;
	public Text description;
	public GameObject progressUnderlay;
	public Image progressOverlay;
	public Text progressText;
	public GameObject unlockedLabel;
	public GameObject rewardedGroup;
	public Localize rewardsLocalize;
	public GameObject hintHand;
	public Button button;
}
