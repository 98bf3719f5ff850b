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
        Assert.Equal(Path.Combine(AkInitializer.GetBasePath(), "Init.bnk"), initBank);

        first.basePath = "Banks/";
        var second = new GameObject("WwiseGlobal").AddComponent<AkInitializer>();
        EngineLoop.Frame(TestEnv.Frame);
        Assert.True(second == null);
        Assert.True(first != null);
        Assert.Equal(initBank, AkSoundEngine.initBankPath);
        Assert.Equal("Banks/", AkInitializer.GetBasePath());
    }
}
