/*
 * Holds one medal's configured type, sprites, text, sound and counter display settings, with no
 * behaviour of its own.
 */
using UnityEngine;

public class Medal : MonoBehaviour
{
	public MedalType type;
	public Sprite background;
	public Sprite foreground;
	public string description;
	public AudioClip sound;
	public bool showCounter = false;
	public bool showDescription;
    public int minCounterValue = 0;
}
