using UnityEngine;

/// <summary>
/// Scale animation of a UI element; enabled, it makes the element pulse
/// </summary>
public class UIAnimationScale : MonoBehaviour
{
}
