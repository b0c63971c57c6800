using UnityEngine;

/// <summary>
/// The game's one entry to the Everyplay service
/// </summary>
public class EveryplayBehaviour : MonoBehaviour
{
	public static EveryplayBehaviour Instance {get;private set;}

	void Awake()
	{
		Instance = this;
	}

	public void ShowLastRecording()
	{
		Everyplay.PlayLastRecording();
	}

	public void ShowService()
	{
		Everyplay.Show();
	}
}
