// Stand-in for the NGUI UI toolkit (not the library itself): the scroll view on a clipped panel's
// object. No device drags it; MoveRelative moves the content as a drag does.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
	/// <summary>Moves the panel by the offset and its clip back by as much, so the view stays where it is and the content moves.</summary>
	public void MoveRelative(Vector3 relative)
	{
		transform.localPosition += relative;
		var panel = GetComponent<UIPanel>();
		panel.clipOffset -= (Vector2)relative;
	}
}
