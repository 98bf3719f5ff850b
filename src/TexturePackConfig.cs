using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A texture pack: the size of its texture and where each frame lies in it, in pixels. Read from
/// a text file: the first line "width height", then a line a frame "name x y width height", with
/// x and y from the texture's bottom-left corner.
/// </summary>
public class TexturePackConfig
{
	public int width;
	public int height;
	// x, y, width, height of each frame by name
	public Dictionary<string,Vector4> frames=new Dictionary<string,Vector4>();

	public TexturePackConfig(string text)
	{
		string[] lines=text.Split(new char[]{'\r','\n'},StringSplitOptions.RemoveEmptyEntries);
		string[] size=lines[0].Split(' ');
		width=int.Parse(size[0]);
		height=int.Parse(size[1]);
		for(int i=1;i<lines.Length;i++)
		{
			string[] f=lines[i].Split(' ');
			frames[f[0]]=new Vector4(int.Parse(f[1]),int.Parse(f[2]),int.Parse(f[3]),int.Parse(f[4]));
		}
	}
}
