// Stand-in for the NGUI UI toolkit (not the library itself): the root of the interface. It scales
// itself so that its active height in interface units fills the height of an orthographic camera
// of size 1.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
	public int manualWidth = 1280;
	public int manualHeight = 720;

	/// <summary>The interface height in units: the design height.</summary>
	public int activeHeight { get { return manualHeight; } }

	void Update()
	{
		float size = 2f / activeHeight;
		transform.localScale = new Vector3(size, size, size);
	}
}
