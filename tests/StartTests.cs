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
        Assert.Equal(3, state["calls"]);

        LuaManager.removeLuaUpdate.call(f);
        EngineLoop.Run(2, TestEnv.Frame);
        Assert.Equal(3, state["calls"]);

        Object.Destroy(GameManager.instance.gameObject);
        EngineLoop.Frame(TestEnv.Frame);
        Assert.False(LuaManager.isInitLua);
        Assert.True(LuaManager.isLuaDisposed);
    }
}
