using System.Collections;
using UnityEngine;

/// <summary>
/// 平台: facts of the device. The screen's own size is taken when the instance is made, before
/// curMaxScreenSize lowers the game's resolution.
/// </summary>
public class PlatformManager
{
	public static readonly PlatformManager instance=new PlatformManager();

	public readonly int screenHeight=Screen.height;
	private readonly int _screenWidth=Screen.width;

	/// <summary> The longest side that the game renders at; a larger screen is scaled down to it, keeping its shape. </summary>
	public int curMaxScreenSize
	{
		set
		{
			float scale=Mathf.Min(1f,(float)value/Mathf.Max(_screenWidth,screenHeight));
			Screen.SetResolution((int)(_screenWidth*scale),(int)(screenHeight*scale),true);
		}
	}

	/// <summary> The app's version name and code ("version", "versionCode") on Android; empty elsewhere. </summary>
	public Hashtable GetAndroidVersionCode()
	{
		Hashtable hs=new Hashtable();
		if(Application.platform==RuntimePlatform.Android)
		{
			AndroidJavaObject activity=new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
			AndroidJavaObject info=activity.Call<AndroidJavaObject>("getPackageManager").Call<AndroidJavaObject>("getPackageInfo",activity.Call<string>("getPackageName"),0);
			hs["version"]=info.Get<string>("versionName");
			hs["versionCode"]=info.Get<int>("versionCode");
		}
		return hs;
	}

	/// <summary> An iPhone with 1 GB of memory or less, where closed windows are not kept. </summary>
	public bool IsLowIphone()
	{
		return Application.platform==RuntimePlatform.IPhonePlayer && SystemInfo.systemMemorySize<=1024;
	}
}
