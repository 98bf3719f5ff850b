using UnityEngine;

public class HUDTriger : MonoBehaviour {

	public Transform HUD_TOP;
	public Transform HUD_BOTTOM;

    /// <summary>
    /// Both anchors go through the same camera conversion, so top and bottom share one interface
    /// coordinate space.
    /// </summary>
    public Vector3 PosTop() {
        var p = HUD_TOP.position;
        return CameraManager.instance.WorldToUI(p);
    }

    public Vector3 PosBottom() {
        var p = HUD_BOTTOM.position;
        return CameraManager.instance.WorldToUI(p);
    }
}
