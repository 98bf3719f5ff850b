using UnityEngine;

/// <summary>
/// A screen effect on a camera: the camera's image is drawn through _Material, made from shader
/// (again when the shader changes). Subclasses set its shader values.
/// </summary>
public class PostEffectBase : MonoBehaviour
{
	public Shader shader;
	private Material _material;

	public Material _Material
	{
		get
		{
			if(shader!=null&&(_material==null||_material.shader!=shader))
			{
				_material=new Material(shader);
			}
			return _material;
		}
	}

	void OnRenderImage(RenderTexture source,RenderTexture destination)
	{
		Graphics.Blit(source,destination,_Material);
	}
}
