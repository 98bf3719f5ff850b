using UnityEngine;

/// <summary>
/// The renderer of a unit's Spine skeleton. Nothing is drawn; enabled shows or hides it.
/// </summary>
public class SpineRenderer : MonoBehaviour
{
}
