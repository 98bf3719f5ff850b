using UnityEngine;

/// <summary>
/// A quad that plays the frames SpriteNames of its texture pack, FPS a second from its ReInit,
/// over and over (IsLoop) or once, stopping at the last. With IsScale the quad takes each frame's
/// size, else the first frame's; with IsCenterSourceOrigin the frame's centre is at the object's
/// position, else its pixel SourceOrigin.
/// </summary>
public class QuadSprite : WorldMapBaseQuad
{
	public string[] SpriteNames;
	public int FPS=10;
	public bool IsLoop=true;
	public int frameIndex;
	public string currFrameName;
	public bool IsScale;
	public bool IsCenterSourceOrigin;
	private float _startTime;

	public override void ReInit()
	{
		base.ReInit();
		_startTime=Time.time;
		frameIndex=0;
		currFrameName=SpriteNames[0];
		UpdateMesh(true);
	}

	/// <summary> Shows the frame of the time since ReInit. </summary>
	public override void UpdateHandler()
	{
		base.UpdateHandler();
		int index=(int)((Time.time-_startTime)*FPS);
		index=IsLoop?index%SpriteNames.Length:Mathf.Min(index,SpriteNames.Length-1);
		if(index!=frameIndex)
		{
			frameIndex=index;
			currFrameName=SpriteNames[index];
			UpdateMesh(IsScale);
		}
	}

	/// <summary> Shows currFrameName; resize, the quad takes its size too. </summary>
	public void UpdateMesh(bool resize)
	{
		Vector4 frame=TextureConfig.frames[currFrameName];
		SetQuad(frame,IsCenterSourceOrigin?new Vector2(frame.z/2f,frame.w/2f):SourceOrigin,resize);
	}
}
