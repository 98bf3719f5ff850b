using UnityEngine;

/// <summary>
/// Plays the textures of textureList on srcTexture, one every frameTime seconds, through as many
/// times as GoToAndPlay says (0 for no end). It ends after the last pass, or with isEndStop after
/// this one: it stops on the last texture and with isHidePlayEnd hides its object.
/// </summary>
public class ExtendTextureMovieClip : MovieClipBase
{
	public UITexture srcTexture;
	public Texture[] textureList;

	private int _loopLeft;

	public void GoToAndPlay(int loop)
	{
		gameObject.SetActive(true);
		isPlaying=true;
		_time=0f;
		_loopLeft=loop;
		ShowFrame(0);
	}

	protected override int frameCount
	{
		get { return textureList.Length; }
	}

	protected override bool IsLastPass()
	{
		return isEndStop || --_loopLeft==0;
	}

	protected override void ShowFrame(int frame)
	{
		_frame=frame;
		srcTexture.mainTexture=textureList[frame];
	}
}
