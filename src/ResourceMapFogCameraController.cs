using UnityEngine;

/// <summary> On the resource map's fog camera: the camera's image is drawn through the fog's material. </summary>
public class ResourceMapFogCameraController : MonoBehaviour
{
	public Material material;

	void OnRenderImage(RenderTexture source,RenderTexture destination)
	{
		Graphics.Blit(source,destination,material);
	}
}
