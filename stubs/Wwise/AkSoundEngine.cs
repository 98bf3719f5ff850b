// Stand-in for the Wwise sound engine (not the library itself): Init succeeds and banks load by
// name; nothing sounds. What Init was given and the banks loaded stay readable (stand-in only).
using System.Collections.Generic;

public class AkInitSettings { }
public class AkPlatformInitSettings { }

public static class AkSoundEngine
{
	public static string initBankPath { get; private set; }
	public static readonly List<string> loadedBanks = new List<string>();

	public static AkInitSettings GetDefaultInitSettings() { return new AkInitSettings(); }
	public static AkPlatformInitSettings GetDefaultPlatformInitSettings() { return new AkPlatformInitSettings(); }

	public static bool Init(string in_basePath, string in_initBankPath, AkInitSettings in_settings, AkPlatformInitSettings in_platformSettings)
	{
		initBankPath = in_initBankPath;
		loadedBanks.Clear();
		return true;
	}

	public static bool LoadBank(string in_bankName)
	{
		if (!loadedBanks.Contains(in_bankName))
			loadedBanks.Add(in_bankName);
		return true;
	}
}
