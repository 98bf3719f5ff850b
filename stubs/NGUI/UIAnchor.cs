// Stand-in for the NGUI UI toolkit (not the library itself): keeps its object at the place it
// started from, moved by the pixel offset (interface units, which are pixels on a pixel-perfect
// root).
using UnityEngine;

public class UIAnchor : MonoBehaviour
{
	public bool runOnlyOnce = true;
	public Vector2 pixelOffset;

	Vector3 _origin;

	void Awake() { _origin = transform.localPosition; }

	void Update()
	{
		transform.localPosition = _origin + (Vector3)pixelOffset;
		if (runOnlyOnce) enabled = false;
	}
}
