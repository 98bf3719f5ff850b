/*
 * Boots the scene with TestEnv.Boot and checks that GameManager brings up LuaManager. Functions
 * added through addLuaUpdate run once per frame until they are removed, and Lua is torn down when
 * GameManager's object is destroyed. ScriptJobTests uses the booted state for helper calls, a
 * vp_Timer and a restart started from inside a Lua call.
 */
using SLua;
using SolreMex;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void BootStartsLuaAndRunsAddedUpdatesUntilRemoved()
    {
        TestEnv.Boot();
        Assert.True(LuaManager.isInitLua);
        Assert.NotNull(LuaManager.mainTable);
        Assert.NotNull(LuaManager.mainUpdate);

        var state = LuaManager.luaSvr.luaState;
        var f = (LuaFunction)state.doString("calls = 0 return function() calls = calls + 1 end");
        LuaManager.addLuaUpdate.call(f);
        EngineLoop.Run(3, TestEnv.Frame);
        // Three frames give exactly three calls, one per frame.
        Assert.Equal(3, state["calls"]);

        LuaManager.removeLuaUpdate.call(f);
        EngineLoop.Run(2, TestEnv.Frame);
        Assert.Equal(3, state["calls"]);

        // Object.Destroy takes effect at the end of the frame, so one stepped frame is needed
        // before Lua reports that it has been disposed.
        Object.Destroy(GameManager.instance.gameObject);
        EngineLoop.Frame(TestEnv.Frame);
        Assert.False(LuaManager.isInitLua);
        Assert.True(LuaManager.isLuaDisposed);
    }
}

public class ScriptJobTests
{
    [Fact]
    public void ScriptsReadTheCollectionsGetTimersAndRestartFromInsideALuaCall()
    {
        TestEnv.Boot();
        var old = LuaManager.luaSvr.luaState;
        Assert.Equal("5 q 3", old.doString(@"
            local ht = SolreMex.LuaManager.GetJsonData_s('{""a"":5}')
            local ar = SolreMex.LuaManager.StringSplit_s('p,q,r', ',')
            return ht:getItem('a') .. ' ' .. ar:getItem(1) .. ' ' .. ar.Count"));
        // 0.2 s is 6 frames at 30 per second, so the timer has not fired after 3 frames and has
        // fired once after 8.
        old.doString("fired = 0 vp_Timer.In_s(0.2, function() fired = fired + 1 end, vp_Timer_Handle())");
        EngineLoop.Run(3, TestEnv.Frame);
        Assert.Equal(0, old["fired"]);
        EngineLoop.Run(5, TestEnv.Frame);
        Assert.Equal(1, old["fired"]);

        // The chunk that triggers the restart still runs to its end and returns #{2} + 1 = 2.
        // Afterwards luaSvr holds a new state, and the old state's L is zero.
        Assert.Equal(2, old.doString("GameManager.instance:DllUpdateRestartGame() local t = {} for i = 1, 1000 do t[i] = {i} end return #t[2] + 1"));
        var state = LuaManager.luaSvr.luaState;
        Assert.NotSame(old, state);
        Assert.Equal(System.IntPtr.Zero, old.L);
        state.doString("calls = 0");
        // Updates added on the new state run once per frame, as they did before the restart.
        LuaManager.addLuaUpdate.call(state.doString("return function() calls = calls + 1 end"));
        EngineLoop.Run(3, TestEnv.Frame);
        Assert.Equal(3, state["calls"]);
    }
}
