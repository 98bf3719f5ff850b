/*
 * Singleton that finds the scene's main camera and the NGUI UI root and camera, maps world points
 * onto the UI plane, and reports the UI's virtual size. Call init before WorldToUI or
 * CameraDistance, because those use the cameras without null checks. InitUICamera needs objects
 * named "UI Root" and "UI Root/Camera" to exist. Destroy clears main_camera and ui_root but leaves
 * ui_camera and ui_uicamera set.
 */
using UnityEngine;

public class CameraManager {
    public static readonly CameraManager instance = new CameraManager();

    public Camera main_camera { get; private set; }

    public Camera ui_camera { get; set; }

    public UICamera ui_uicamera{get;set;}

    public UIRoot ui_root { get; set; }

	public float ratioWH = 640f / 1136f;

    public void init() {
        InitMainCamera();
        InitUICamera();
    }

    /// <summary>
    /// If no object is tagged MainCamera, main_camera becomes null, and later WorldToUI or
    /// CameraDistance calls will throw.
    /// </summary>
    public void InitMainCamera() {
        var go = GameObject.FindWithTag("MainCamera");

        if (go != null) {
            main_camera = go.GetComponent<Camera>();
        } else {
            main_camera = null;
        }
    }

    private void InitUICamera() {
        ui_root = GameObject.Find("UI Root").GetComponent<UIRoot>();

        var go = GameObject.Find("UI Root/Camera");
        ui_camera = go.GetComponent<Camera>();
        ui_uicamera = go.GetComponent<UICamera>();
    }

    // 将世界坐标转换到NGUI坐标
    public Vector3 WorldToUI(Vector3 point) {
        // Goes through screen space: first to main-camera pixels, then back out through the UI
        // camera. z is zeroed so the result lies on the UI plane and not at the screen depth.
        var screen_pos = main_camera.WorldToScreenPoint(point);

        var uipos = ui_camera.ScreenToWorldPoint(screen_pos);
        uipos.z = 0;

        return uipos;
    }

    public float CameraDistance(Vector3 p) {
        return Vector3.Distance(p, main_camera.transform.position);
    }

    public int NGUIW {
        get {
			// Used when init has not set a root.
			int ui_w = 1136;

            if (null != ui_root) {
                // The scale maps real pixels to NGUI units. With activeHeight 640 on a 1920x1080
                // screen, 1920 * 640 / 1080 = 1137.8, which rounds up to 1138.
                var scale = ((float)ui_root.activeHeight / Screen.height);
                ui_w = Mathf.CeilToInt(Screen.width * scale);
            }

            return ui_w;
        }
    }

    public int NGUIH {
        get {
			int ui_h = 640;

            if (null != ui_root) {
                var scale = ((float) ui_root.activeHeight / Screen.height);
                ui_h = Mathf.CeilToInt(Screen.height * scale);
            }

            return ui_h;
        }
    }

    /// <summary>
    /// 销毁
    /// </summary>
    public void Destroy()
    {
        if (main_camera != null)
        {
            main_camera = null;
        }

        if (null != ui_root)
        {
            ui_root = null;
        }
    }
}
