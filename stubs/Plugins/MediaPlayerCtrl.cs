// Stand-in for the video player plugin's MediaPlayerCtrl (not the plugin itself): nothing is
// decoded, shown or heard. When the component starts, the file under streamingAssetsPath
// "plays": ready and first frame are reported, and the end on the next frame; a missing file is
// reported as an error instead.
using System.IO;
using UnityEngine;

public class MediaPlayerCtrl : MonoBehaviour
{
	public enum MEDIAPLAYER_ERROR { MEDIA_ERROR_UNKNOWN, MEDIA_ERROR_IO }

	public delegate void VideoEnd();
	public delegate void VideoReady();
	public delegate void VideoResize();
	public delegate void VideoFirstFrameReady();
	public delegate void VideoError(MEDIAPLAYER_ERROR errorCode, MEDIAPLAYER_ERROR errorCodeExtra);

	/// the video, relative to streamingAssetsPath
	public string fileName = "";
	public VideoEnd OnEnd;
	public VideoReady OnReady;
	public VideoResize OnResize;
	public VideoFirstFrameReady OnVideoFirstFrameReady;
	public VideoError OnVideoError;

	int _playFrame = -1;

	public void SetVolume(float fVolume) { }

	void Start()
	{
		if (!File.Exists(Path.Combine(Application.streamingAssetsPath, fileName)))
		{
			if (OnVideoError != null) OnVideoError(MEDIAPLAYER_ERROR.MEDIA_ERROR_IO, MEDIAPLAYER_ERROR.MEDIA_ERROR_UNKNOWN);
			return;
		}
		_playFrame = Time.frameCount;
		if (OnReady != null) OnReady();
		if (OnVideoFirstFrameReady != null) OnVideoFirstFrameReady();
	}

	void Update()
	{
		if (_playFrame < 0 || _playFrame == Time.frameCount) return;
		_playFrame = -1;
		if (OnEnd != null) OnEnd();
	}
}
