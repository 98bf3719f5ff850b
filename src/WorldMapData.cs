using System.Collections;
using System.IO;
using System.Text;
using UnityEngine;

/// <summary>
/// The world map's data: the configs of the texture packs that its quads are drawn from, read
/// from files under streamingAssetsPath into WorldMapBaseQuad.configTable.
/// </summary>
public class WorldMapData
{
	public static readonly WorldMapData instance=new WorldMapData();

	/// <summary> A new map: the packs loaded before are forgotten. </summary>
	public void InitData()
	{
		WorldMapBaseQuad.configTable=new Hashtable();
	}

	/// <summary> Reads the config file fileName (under streamingAssetsPath) of the pack packName. </summary>
	public TexturePackConfig LoadTileConfigData(string packName,string fileName)
	{
		MemoryStream data=new MemoryStream();
		using(FileStream file=File.OpenRead(Path.Combine(Application.streamingAssetsPath,fileName)))
		{
			CopyStream(file,data);
		}
		TexturePackConfig config=new TexturePackConfig(Encoding.UTF8.GetString(data.ToArray()));
		WorldMapBaseQuad.configTable[packName]=config;
		return config;
	}

	public static void CopyStream(Stream input,Stream output)
	{
		input.CopyTo(output);
	}
}
