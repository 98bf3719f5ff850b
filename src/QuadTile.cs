using UnityEngine;

/// <summary>
/// A tile of the world map: the frame TileResName of its texture pack, with the tile's mask
/// shown or not (ShowMask, the material's _ShowMask).
/// </summary>
public class QuadTile : WorldMapBaseQuad
{
	public string TileResName;
	public bool ShowMask;

	public override void ReInit()
	{
		base.ReInit();
		UpdateMesh();
	}

	public void UpdateMesh()
	{
		SetQuad(TextureConfig.frames[TileResName],SourceOrigin,true);
		mat.SetFloat("_ShowMask",ShowMask?1f:0f);
	}
}
