using UnityEngine;

/// <summary>
/// 序列帧: plays its frames one every frameTime seconds while isPlaying. After the last frame it
/// starts again, or, on the last pass (with isEndStop), stops there and with isHidePlayEnd hides
/// its object. ExtendMovieClip and ExtendTextureMovieClip say what the frames are.
/// </summary>
public abstract class MovieClipBase : MonoBehaviour
{
	public float frameTime=0.1f;
	public bool isHidePlayEnd;
	public bool isPlaying;
	public bool isEndStop;

	protected int _frame;
	protected float _time;

	protected abstract int frameCount { get; }
	protected abstract void ShowFrame(int frame);

	protected virtual bool IsLastPass()
	{
		return isEndStop;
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
			if(_frame+1<frameCount)
			{
				ShowFrame(_frame+1);
			}
			else if(IsLastPass())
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
}
