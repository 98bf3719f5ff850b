using UnityEngine;

/// <summary>
/// Shows what the camera of the object named cameraName sees: the camera renders into source (a
/// render texture of the screen's size when none is set) and the UITexture on this object shows it.
/// </summary>
public class CameraSprite : MonoBehaviour
{
	public RenderTexture source;
	public string cameraName;

	void Start()
	{
		if(source==null)
		{
			source=new RenderTexture(Screen.width,Screen.height,24);
		}
		GameObject.Find(cameraName).GetComponent<Camera>().targetTexture=source;
		GetComponent<UITexture>().mainTexture=source;
	}
}
