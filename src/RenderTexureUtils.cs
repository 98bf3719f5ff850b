using UnityEngine;

/// <summary>
/// Render texture helpers. BlurRenderTexure draws a texture DownSampleNum times halved and then
/// BlurIterations times through the blur shader CurShader (pass 1 vertical, pass 2 horizontal),
/// spread by BlurSpreadSize.
/// </summary>
public class RenderTexureUtils
{
	public static Shader CurShader;
	public static int DownSampleNum=2;
	public static float BlurSpreadSize=3f;
	public static int BlurIterations=3;
	private static Material _material;

	public static Material material
	{
		get
		{
			if(_material==null||_material.shader!=CurShader)
			{
				_material=new Material(CurShader);
			}
			return _material;
		}
	}

	/// <summary> A new, blurred and smaller render texture of source; the caller releases it. </summary>
	public static RenderTexture BlurRenderTexure(RenderTexture source)
	{
		float spread=BlurSpreadSize/(1<<DownSampleNum);
		int width=source.width>>DownSampleNum,height=source.height>>DownSampleNum;
		material.SetFloat("_DownSampleValue",spread);
		RenderTexture buffer=new RenderTexture(width,height,0);
		Graphics.Blit(source,buffer,material,0);
		for(int i=0;i<BlurIterations;i++)
		{
			material.SetFloat("_DownSampleValue",spread+i);
			RenderTexture temp=new RenderTexture(width,height,0);
			Graphics.Blit(buffer,temp,material,1);
			Graphics.Blit(temp,buffer,material,2);
			temp.Release();
		}
		return buffer;
	}

	/// <summary> Each colour of colors tinted by the colour at its place in tints. </summary>
	public static Color[] DoColor(Color[] colors,Color[] tints)
	{
		Color[] ret=new Color[colors.Length];
		for(int i=0;i<colors.Length;i++)
		{
			ret[i]=colors[i]*tints[i];
		}
		return ret;
	}
}
