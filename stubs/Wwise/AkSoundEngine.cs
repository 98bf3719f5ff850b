// Stand-in for the Wwise sound engine (not the library itself): Init and LoadBank succeed when
// the bank file is there (a relative path is under streamingAssetsPath, a bank name goes through
// AkBankManager's mapping), else they fail and log the missing file; nothing sounds. The init bank
// that Init was given stays readable (stand-in only).
using System.IO;
using UnityEngine;

public class AkInitSettings { }
public class AkPlatformInitSettings { }

public static class AkSoundEngine
{
	public static string initBankPath { get; private set; }

	public static AkInitSettings GetDefaultInitSettings() { return new AkInitSettings(); }
	public static AkPlatformInitSettings GetDefaultPlatformInitSettings() { return new AkPlatformInitSettings(); }

	public static bool Init(string in_basePath, string in_initBankPath, AkInitSettings in_settings, AkPlatformInitSettings in_platformSettings)
	{
		initBankPath = in_initBankPath;
		return Found(in_initBankPath);
	}

	public static bool LoadBank(string in_bankName)
	{
		string language = AkWwiseProjectInfo.GetData().GetLanguageFolderName();
		return Found(AkBankManager.ResolveBankPath(AkBankManager.FilenameMapper(in_bankName, language, Application.platform)));
	}

	static bool Found(string path)
	{
		string file = Path.Combine(Application.streamingAssetsPath, path);
		if (File.Exists(file)) return true;
		Debug.LogError("Wwise: bank file not found: " + file);
		return false;
	}
}
