/*
 * Tests that GameGlobalData.callLuaFun, called from C# or from Lua, finds a function by module
 * table and function name in the shared Lua state and passes all its arguments. It also tests that
 * a missing module or function is written to the console and gives null, and that the engine frame
 * goes on.
 */
using System;
using System.IO;
using SLua;
using SolreMex;
using UnityEngine;
using Xunit;

public class GameGlobalDataTests
{
    static LuaState Start(string script)
    {
        TestEnv.Boot();
        var state = LuaManager.luaSvr.luaState;
        Lua_GameGlobalData.reg(state.L);
        // The script and initLuaData run in one chunk, with the script first, so the module tables
        // it defines exist before initLuaData runs.
        state.doString(script + " GameGlobalData.instance:initLuaData()");
        return state;
    }

    [Fact]
    public void CallLuaFunReachesTheModuleFunctionWithItsArguments()
    {
        var state = Start("LoginData = {} function LoginData.SetLoginState(...) got = {...} return 'set' end");

        Assert.Equal("set", GameGlobalData.instance.callLuaFun("LoginData", "SetLoginState", 1, "two", true));
        // got holds the three C# arguments 1, 'two' and true; tostring turns the number and the
        // boolean into text for concat.
        Assert.Equal("1 two true", state.doString("return table.concat({tostring(got[1]), got[2], tostring(got[3])}, ' ')"));
        // A call from Lua replaces got, so #got is 1, and the result 'set' reaches Lua as well.
        Assert.Equal("set 5 1", state.doString(@"local r = GameGlobalData.instance:callLuaFun('LoginData', 'SetLoginState', 5)
            return r .. ' ' .. got[1] .. ' ' .. #got"));
    }

    [Fact]
    public void AMissingModuleOrFunctionIsLoggedAndTheFrameGoesOn()
    {
        var state = Start("FlyWordManager = {}");
        var log = new StringWriter();
        var console = Console.Out;
        // Console output is captured to read the messages for missing names; the finally block
        // restores it even when an assertion fails.
        Console.SetOut(log);
        try
        {
            LuaManager.addLuaUpdate.call(state.doString(
                "return function() ran = GameGlobalData.instance:callLuaFun('WaitingPanelManager', 'CloseAll') == nil end"));
            EngineLoop.Frame(TestEnv.Frame);
            // FlyWordManager exists but has no Show, so a missing function also gives null.
            Assert.Null(GameGlobalData.instance.callLuaFun("FlyWordManager", "Show", "text"));
        }
        finally { Console.SetOut(console); }
        Assert.Equal(true, state["ran"]);
        Assert.Contains("WaitingPanelManager.CloseAll", log.ToString());
        Assert.Contains("FlyWordManager.Show", log.ToString());
    }
}
