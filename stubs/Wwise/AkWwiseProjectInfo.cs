// Stand-in for the Wwise project settings of the engine integration (not the library itself):
// where the banks are generated under the streaming assets, per platform, and the language.
using System.IO;
using UnityEngine;

public static class AkWwiseProjectInfo
{
	static readonly AkWwiseProjectData data = new AkWwiseProjectData();

	public static AkWwiseProjectData GetData() { return data; }
}

public class AkWwiseProjectData
{
	public string SoundbankPath = "Audio/GeneratedSoundBanks";
	public string Language = "English(US)";

	public string GetPlatformBasePath()
	{
		switch (Application.platform)
		{
			case RuntimePlatform.Android: return "/Android";
			case RuntimePlatform.IPhonePlayer: return "/iOS";
			default: return "/" + Application.platform;
		}
	}

	public string GetPlatformPath() { return Path.Combine(Application.streamingAssetsPath, SoundbankPath + GetPlatformBasePath()); }

	public string GetLanguageFolderName() { return Language; }
}
