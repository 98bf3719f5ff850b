/*
 * Tests XUILocalize, which Lua uses to put the text for a file and key into the object's UILabel,
 * filling {n} slots with replacements. It also tests TweenSettingManager, which builds a local
 * path tween with a delay, an ease, loops and a completion callback.
 */
using System.IO;
using SLua;
using SolreMex;
using UnityEngine;
using Xunit;

public class LocalizeTweenTests
{
    [Fact]
    public void LabelShowsTheTextOfItsKeyWithTheReplacementsAndAnUnknownKeyAsTheKey()
    {
        TestEnv.Reset();
        var go = new GameObject("tip");
        var label = go.AddComponent<UILabel>();
        var loc = go.AddComponent<XUILocalize>();
        using var s = new LuaState();
        Lua_SolreMex_XUILocalize.reg(s.L);
        s.doString(@"function tip(loc) loc:Text('Login.txt', 'LoadingTip1') end
            function gain(loc) loc:Text('Bag.txt', 'gain') loc:ReplaceTextLabel('gold', 5) end
            function lost(loc) loc:ChangeKeyAndReplace('lost', 1) end");

        ((LuaFunction)s["tip"]).call(loc);
        Assert.Equal("Loading the game. The first start may take a moment.", label.text);

        // Pointing streamingAssetsPath into the persistent folder lets the test write its own
        // language/en/Bag.txt.
        Application.streamingAssetsPath = Path.Combine(Application.persistentDataPath, "assets");
        Directory.CreateDirectory(Path.Combine(Application.streamingAssetsPath, "language", "en"));
        File.WriteAllText(Path.Combine(Application.streamingAssetsPath, "language", "en", "Bag.txt"), "gain=Got {0} x{1}, {0}!\n");
        ((LuaFunction)s["gain"]).call(loc);
        // Each {n} takes the replacement at that index: {0} is 'gold' in both places and {1} is 5.
        Assert.Equal("Got gold x5, gold!", label.text);
        ((LuaFunction)s["lost"]).call(loc);
        // 'lost' has no entry in Bag.txt, so the key itself is shown and the replacement 1 has no
        // slot.
        Assert.Equal("lost", label.text);
    }

    [Fact]
    public void TweenSetUpFromLuaRunsItsDelayAndLoopsThenCallsOnCompleteOnce()
    {
        TestEnv.Reset();
        var go = new GameObject("mover");
        using var s = new LuaState();
        Lua_SolreMex_TweenSettingManager.reg(s.L);
        s.doString(@"done = 0
            function setUp(t)
                local m = SolreMex.TweenSettingManager.instance
                local tw = m:DOLocalPath(t, { { x = 0, y = 3, z = 0 } }, 0.5, 0, 1, 10)
                m:SetEase(m:SetDelay(tw, 0.2), 1)
                m:SetLoop(tw, 2, 1)
                m:OnComplete(tw, function() done = done + 1 end)
            end");
        ((LuaFunction)s["setUp"]).call(go.transform);

        // After 21 frames the first run has ended at the path's end, y = 3. With two loops set,
        // OnComplete has not run yet.
        EngineLoop.Run(21, TestEnv.Frame);
        Assert.Equal(3f, go.transform.localPosition.y, 3);
        Assert.Equal(0, s["done"]);
        EngineLoop.Run(30, TestEnv.Frame);
        // The second loop brings the object back to zero, and OnComplete runs once.
        Assert.Equal(Vector3.zero, go.transform.localPosition);
        Assert.Equal(1, s["done"]);
    }
}
