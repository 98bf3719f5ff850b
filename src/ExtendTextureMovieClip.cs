using UnityEngine;

/// <summary>
/// Plays the textures of textureList on srcTexture, one every frameTime seconds, through as many
/// times as GoToAndPlay says (0 for no end). It ends after the last pass, or with isEndStop after
/// this one: it stops on the last texture and with isHidePlayEnd hides its object.
/// </summary>
public class ExtendTextureMovieClip : MonoBehaviour
{
	public UITexture srcTexture;
	public Texture[] textureList;
	public float frameTime=0.1f;
	public bool isHidePlayEnd;
	public bool isPlaying;
	public bool isEndStop;

	private int _frame;
	private float _time;
	private int _loopLeft;

	public void GoToAndPlay(int loop)
	{
		gameObject.SetActive(true);
		isPlaying=true;
		_time=0f;
		_loopLeft=loop;
		ShowFrame(0);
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
			if(_frame+1<textureList.Length)
			{
				ShowFrame(_frame+1);
			}
			else if(isEndStop || --_loopLeft==0)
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

	private void ShowFrame(int frame)
	{
		_frame=frame;
		srcTexture.mainTexture=textureList[frame];
	}
}
