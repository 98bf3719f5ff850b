using System.Collections;
using UnityEngine;

/// <summary>
/// A quad of the world map (a tile or a sprite) drawn from a texture pack. TexturePackPrefab
/// carries the pack's material on its MeshRenderer, and its name is the pack's name in
/// configTable; the quad's mesh shows a frame of the pack, PixelsPreUnit pixels a unit, with the
/// frame's pixel SourceOrigin (from its bottom-left corner) at the object's position.
/// </summary>
public class WorldMapBaseQuad : MonoBehaviour
{
	// the texture packs' configs by pack name, shared by every quad
	public static Hashtable configTable=new Hashtable();

	public GameObject TexturePackPrefab;
	public int PixelsPreUnit=100;
	public Vector2 SourceOrigin;
	public TexturePackConfig TextureConfig;
	public Material mat;
	private Mesh _mesh;

	/// <summary> Loads the config file fileNames[i] of each pack packNames[i]. </summary>
	public static void LoadPackConfig(ArrayList packNames,ArrayList fileNames)
	{
		for(int i=0;i<packNames.Count;i++)
		{
			WorldMapData.instance.LoadTileConfigData((string)packNames[i],(string)fileNames[i]);
		}
	}

	/// <summary> The per-frame update: a quad with no mesh (new or cleared) is built. </summary>
	public virtual void UpdateHandler()
	{
		if(_mesh==null)
		{
			ReInit();
		}
	}

	/// <summary> Builds the quad's material and mesh again from its settings. </summary>
	public virtual void ReInit()
	{
		Clear();
		InitTexturePackMaterial();
		_mesh=new Mesh();
		(GetComponent<MeshFilter>()??gameObject.AddComponent<MeshFilter>()).mesh=_mesh;
		(GetComponent<MeshRenderer>()??gameObject.AddComponent<MeshRenderer>()).material=mat;
	}

	public void Clear()
	{
		if(_mesh!=null)
		{
			Destroy(_mesh);
			_mesh=null;
		}
	}

	/// <summary> The quad's own copy of the pack's material, and the pack's config. </summary>
	public void InitTexturePackMaterial()
	{
		mat=new Material(TexturePackPrefab.GetComponent<MeshRenderer>().material);
		TextureConfig=(TexturePackConfig)configTable[TexturePackPrefab.name];
	}

	/// <summary> Shows the frame's part of the texture; withVertices, the quad takes the frame's size too. </summary>
	protected void SetQuad(Vector4 frame,Vector2 origin,bool withVertices)
	{
		if(withVertices)
		{
			float left=-origin.x/PixelsPreUnit,bottom=-origin.y/PixelsPreUnit;
			float right=left+frame.z/PixelsPreUnit,top=bottom+frame.w/PixelsPreUnit;
			_mesh.vertices=new Vector3[]{new Vector3(left,bottom,0f),new Vector3(right,bottom,0f),new Vector3(left,top,0f),new Vector3(right,top,0f)};
			_mesh.triangles=new int[]{0,2,1,2,3,1};
		}
		float u0=frame.x/TextureConfig.width,v0=frame.y/TextureConfig.height;
		float u1=(frame.x+frame.z)/TextureConfig.width,v1=(frame.y+frame.w)/TextureConfig.height;
		_mesh.uv=new Vector2[]{new Vector2(u0,v0),new Vector2(u1,v0),new Vector2(u0,v1),new Vector2(u1,v1)};
	}
}
