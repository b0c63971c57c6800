using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public enum AchievementType
{
	REPLAY_SHARE
}

/// <summary>
/// Keeps each achievement's progress in ObscuredPrefs, one key per type
/// </summary>
public class AchievementsManager : MonoBehaviour
{
	public static AchievementsManager Instance {get;private set;}

	void Awake()
	{
		Instance = this;
	}

	public void IncreaseAchievementProgress(AchievementType type, int amount)
	{
		string key = "achievement_" + type;
		ObscuredPrefs.SetInt(key, ObscuredPrefs.GetInt(key, 0) + amount);
	}
}
