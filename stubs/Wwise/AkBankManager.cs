// Stand-in for the Wwise bank manager (not the library itself). The mapping of a bank name to
// its file and path is the game's (FilenameMapper, BankPathResolver); a bank found in the decoded
// folder is taken before the one in the base folder. PreloadedBanks names the banks that
// LoadAllSoundBanks loads.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public static class AkBankManager
{
	public static Func<string, string, RuntimePlatform, string> FilenameMapper;
	public static Func<string, string, RuntimePlatform, bool, string> BankPathResolver;
	public static readonly List<string> PreloadedBanks = new List<string>();

	public static string ResolveBankPath(string in_filename)
	{
		string language = AkWwiseProjectInfo.GetData().GetLanguageFolderName();
		string decoded = BankPathResolver(in_filename, language, Application.platform, true);
		return File.Exists(decoded) ? decoded : BankPathResolver(in_filename, language, Application.platform, false);
	}

	public static void LoadAllSoundBanks()
	{
		foreach (string bank in PreloadedBanks)
			AkSoundEngine.LoadBank(bank);
	}
}
