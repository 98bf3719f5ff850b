using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays sprite frames on srcSprite. Loop i is the sprites of atlasList[i] whose names begin with
/// atlasLoopTagList[i], in the atlas's order, one every frameTime seconds. At the end of a loop it
/// starts the loop again, or with isEndStop stops on its last frame and with isHidePlayEnd then
/// hides its object. A frame event runs each time its loop's frame is played.
/// </summary>
public class ExtendMovieClip : MovieClipBase
{
	public UISprite srcSprite;
	public UIAtlas[] atlasList;
	public string[] atlasLoopTagList;

	private Dictionary<string,Action> _frameEventDic=new Dictionary<string,Action>();
	private List<string> _frames;
	private int _loop;

	public void AddFrameEvent(int loop,int frame,Action cb)
	{
		Action old;
		_frameEventDic.TryGetValue(loop+"_"+frame,out old);
		_frameEventDic[loop+"_"+frame]=old+cb;
	}

	public void GoToAndPlay(int frameIndex,int loop)
	{
		gameObject.SetActive(true);
		isPlaying=true;
		_time=0f;
		SetLoop(loop);
		ShowFrame(frameIndex);
	}

	public void GoToAndStop(int loop,int frameIndex)
	{
		isPlaying=false;
		SetLoop(loop);
		ShowFrame(frameIndex);
	}

	protected override int frameCount
	{
		get { return _frames.Count; }
	}

	private void SetLoop(int loop)
	{
		_loop=loop;
		_frames=atlasList[loop].spriteList.FindAll(name=>name.StartsWith(atlasLoopTagList[loop],StringComparison.Ordinal));
		srcSprite.atlas=atlasList[loop];
	}

	protected override void ShowFrame(int frame)
	{
		_frame=frame;
		srcSprite.spriteName=_frames[frame];
		Action cb;
		if(isPlaying && _frameEventDic.TryGetValue(_loop+"_"+frame,out cb))
		{
			cb();
		}
	}
}
