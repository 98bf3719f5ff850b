/*
 * Adding an AkInitializer component starts the sound engine with the Init bank, found through
 * AkBankManager's name mapping and path resolution, and puts an AkSoundEngineController beside it.
 * A second instance is gone after one frame, and the first keeps its settings. A bank file that is
 * missing makes the init or a preloaded bank load fail, and the log names each missing file in
 * order.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class AkInitializerTests
{
    [Fact]
    public void AwakeInitialisesTheEngineWithTheResolvedInitBankAndASecondInstanceIsDestroyed()
    {
        TestEnv.Reset();
        var first = new GameObject("WwiseGlobal").AddComponent<AkInitializer>();
        Assert.NotNull(first.GetComponent<AkSoundEngineController>());
        string initBank = AkBankManager.ResolveBankPath(AkBankManager.FilenameMapper("Init", first.language, Application.platform));
        Assert.Equal(initBank, AkSoundEngine.initBankPath);
        // With no bank in the decoded folder, the resolver falls back to the base folder, so the
        // init bank lies directly under GetBasePath.
        Assert.Equal(Path.Combine(AkInitializer.GetBasePath(), "Init.bnk"), initBank);

        // The base path changes on the first instance before the second is added, so GetBasePath
        // can show below which instance's settings survive; the init bank recorded at the first
        // start stays.
        first.basePath = "Banks/";
        var second = new GameObject("WwiseGlobal").AddComponent<AkInitializer>();
        // A frame runs before the checks, so a destruction that Unity-style code defers to the end
        // of the frame is already counted.
        EngineLoop.Frame(TestEnv.Frame);
        Assert.True(second == null);
        Assert.True(first != null);
        Assert.Equal(initBank, AkSoundEngine.initBankPath);
        Assert.Equal("Banks/", AkInitializer.GetBasePath());
    }

    [Fact]
    public void AMissingBankFailsTheInitOrTheLoadAndTheLogSaysWhich()
    {
        TestEnv.Reset();
        Application.streamingAssetsPath = Application.persistentDataPath;
        // Streaming assets point at the writable folder and only Music.bnk is written there, so
        // Init.bnk and Voice.bnk are missing and Music loads.
        var dir = Directory.CreateDirectory(Path.Combine(Application.streamingAssetsPath, AkInitializer.c_DefaultBasePath + AkWwiseProjectInfo.GetData().GetPlatformBasePath()));
        File.WriteAllBytes(Path.Combine(dir.FullName, "Music.bnk"), new byte[1]);
        AkBankManager.PreloadedBanks.AddRange(new[] { "Music", "Voice" });
        var log = new StringWriter();
        var console = Console.Out;
        Console.SetOut(log);
        try { new GameObject("WwiseGlobal").AddComponent<AkInitializer>(); }
        finally
        {
            Console.SetOut(console);
            AkBankManager.PreloadedBanks.Clear();
        }
        // The preloaded banks are still loaded after the init has failed, and only Voice logs an
        // error among them; Debug.LogError reaches the console with an "Error: " prefix.
        Assert.Equal(new[] { "Error: Wwise: bank file not found: " + Path.Combine(dir.FullName, "Init.bnk"),
            "Error: Wwise: SoundEngine initialization failed. For more information, see the Wwise log.",
            "Error: Wwise: bank file not found: " + Path.Combine(dir.FullName, "Voice.bnk") },
            log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }
}
