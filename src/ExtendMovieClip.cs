using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays sprite frames on srcSprite. Loop i is the sprites of atlasList[i] whose names begin with
/// atlasLoopTagList[i], in the atlas's order, one every frameTime seconds. At the end of a loop it
/// starts the loop again, or with isEndStop stops on its last frame and with isHidePlayEnd then
/// hides its object. A frame event runs each time its loop's frame is played.
/// </summary>
public class ExtendMovieClip : MonoBehaviour
{
	public UISprite srcSprite;
	public UIAtlas[] atlasList;
	public string[] atlasLoopTagList;
	public float frameTime=0.1f;
	public bool isHidePlayEnd;
	public bool isPlaying;
	public bool isEndStop;

	private Dictionary<string,Action> _frameEventDic=new Dictionary<string,Action>();
	private List<string> _frames;
	private int _loop;
	private int _frame;
	private float _time;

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

	void Update()
	{
		if(!isPlaying)
		{
			return;
		}
		_time+=Time.deltaTime;
		while(isPlaying && _time>=frameTime)
		{
			_time-=frameTime;
			if(_frame+1<_frames.Count)
			{
				ShowFrame(_frame+1);
			}
			else if(isEndStop)
			{
				isPlaying=false;
				if(isHidePlayEnd)
				{
					gameObject.SetActive(false);
				}
			}
			else
			{
				ShowFrame(0);
			}
		}
	}

	private void SetLoop(int loop)
	{
		_loop=loop;
		_frames=atlasList[loop].spriteList.FindAll(name=>name.StartsWith(atlasLoopTagList[loop],StringComparison.Ordinal));
		srcSprite.atlas=atlasList[loop];
	}

	private void ShowFrame(int frame)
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
