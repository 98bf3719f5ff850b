/*
 * Gives UI-space positions for two anchor transforms, for placing HUD widgets over an object.
 */
using UnityEngine;

public class HUDTriger : MonoBehaviour {

	public Transform HUD_TOP;
	public Transform HUD_BOTTOM;

    public Vector3 PosTop() {
        return CameraManager.instance.WorldToUI(HUD_TOP.position);
    }

    public Vector3 PosBottom() {
        return CameraManager.instance.WorldToUI(HUD_BOTTOM.position);
    }
}
