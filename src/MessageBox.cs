/*
 * Holds the title and message Text fields, registers itself as Instance in Awake, and makes the
 * window visible after filling both texts.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's message window
/// </summary>
public class MessageBox : MonoBehaviour
{
	public Text Title;
	public Text Message;

	public static MessageBox Instance {get;private set;}

	void Awake()
	{
		Instance = this;
	}

	public void ShowInfoMessage(string title, string message)
	{
		Title.text = title;
		Message.text = message;
		gameObject.SetActive(true);
	}
}
