// Stand-in for the Wwise sound engine (not the library itself): Init succeeds and banks load by
// name; nothing sounds. The init bank that Init was given stays readable (stand-in only).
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
		return true;
	}

	public static bool LoadBank(string in_bankName) { return true; }
}
