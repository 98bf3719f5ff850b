/*
 * Runs Lua against the SLua binders for CommomCompare, CustomGridPosVO and CustomMediaPlayerCtrl.
 * It checks calls, field writes and reads, and that a bad argument or a type mismatch raises a Lua
 * error that pcall catches with the C# message. It also checks that bound calls work inside a
 * coroutine, and that a delegate field takes from Lua a plain function and '+=' and '-=' tables.
 */
using System;
using SLua;
using Xunit;

public class BinderTests
{
    [Fact]
    public void ScriptBuildsBoundObjectsAndAWrongArgumentFailsInLuaWithTheCSharpMessage()
    {
        using (var state = new LuaState())
        {
            Lua_SolreMex_CommomCompare.reg(state.L);
            Lua_SolreMex_CustomGridPosVO.reg(state.L);
            var result = (LuaTable)state.doString(@"
                local c = SolreMex.CommomCompare()
                local vo = SolreMex.CustomGridPosVO()
                vo.x = 5
                vo.width = 7.9
                local before = vo.x + vo.width
                vo:InitTable()
                local ok, err = pcall(function() return c:Compare('a', 1) end)
                local okSet, errSet = pcall(function() vo.y = 'b' end)
                local okRead, errRead = pcall(function() vo.luaTable = {} end)
                return { greater = c:Compare(2, 1), equal = c:Compare(1, 1), before = before,
                         after = vo.x, table = vo.luaTable == nil, same = SolreMex.CustomGridPosVO.Init == vo.Init,
                         ok = ok, err = err, okSet = okSet, errSet = errSet, okRead = okRead,
                         later = c:Compare(3, 4) }");

            Assert.Equal(1, result["greater"]);
            // Compare(1, 1) gives -1, not 0, and Compare(3, 4) below also gives -1, so equal
            // values are ordered as less.
            Assert.Equal(-1, result["equal"]);
            // The total is 12, not 12.9: width keeps only 7 of the 7.9 written, and 5 + 7 = 12.
            Assert.Equal(12, result["before"]);
            // InitTable resets x to 0 and leaves luaTable nil.
            Assert.Equal(0, result["after"]);
            Assert.Equal(true, result["table"]);
            // The Init read from the class table is the very function found on an instance, so
            // instance methods resolve through the class.
            Assert.Equal(true, result["same"]);

            // The expected text comes from calling the C# method directly, so the Lua error is
            // tied to whatever CommomCompare throws, not to a fixed string.
            string expected = null;
            try { new SolreMex.CommomCompare().Compare("a", 1); }
            catch (Exception e) { expected = e.Message; }
            Assert.Equal(false, result["ok"]);
            Assert.Contains(expected, (string)result["err"]);
            // Writing a string to the Int32 field y fails with a message that names the type, and
            // luaTable cannot be assigned from script.
            Assert.Equal(false, result["okSet"]);
            Assert.Contains("Int32", (string)result["errSet"]);
            Assert.Equal(false, result["okRead"]);
            Assert.Equal(-1, result["later"]);
            // After the caught errors the state still works: Compare returns 1 to Lua as a number,
            // which Lua adds 1 to.
            Assert.Equal(2, state.doString("return SolreMex.CommomCompare():Compare(2, 1) + 1"));
        }
    }

    [Fact]
    public void BoundObjectsWorkInsideACoroutine()
    {
        using (var state = new LuaState())
        {
            Lua_SolreMex_CommomCompare.reg(state.L);
            Lua_SolreMex_CustomGridPosVO.reg(state.L);
            // The coroutine's arguments go unused. The check is that binder calls inside a resumed
            // coroutine return their results, and that a missing field reads as nil instead of
            // raising.
            Assert.Equal("true 1 0 true", state.doString(@"
                local co = coroutine.create(function(a, b)
                    local vo = SolreMex.CustomGridPosVO()
                    return SolreMex.CommomCompare():Compare(2, 1), vo.x, vo.missing == nil
                end)
                local ok, c, x, m = coroutine.resume(co, 'a', 'b')
                return tostring(ok) .. ' ' .. tostring(c) .. ' ' .. tostring(x) .. ' ' .. tostring(m)"));
        }
    }

    [Fact]
    public void VideoCallbackTakesAddedHandlersAndLosesRemovedOnes()
    {
        TestEnv.Reset();
        var player = new UnityEngine.GameObject("video").AddComponent<CustomMediaPlayerCtrl>();
        using (var state = new LuaState())
        {
            Lua_CustomMediaPlayerCtrl.reg(state.L);
            var set = (LuaFunction)state.doString(@"ends = ''
                a = function() ends = ends .. 'a' end
                b = function() ends = ends .. 'b' end
                return function(p, v) p.OnEnd = v end");
            // A plain function replaces the handler with a, {'+=', b} adds b, and {'-=', a}
            // removes a, so the two calls append "ab" and then "b", which gives "abb".
            set.call(player, state.doString("return a"));
            set.call(player, state.doString("return {'+=', b}"));
            player.OnEnd();
            set.call(player, state.doString("return {'-=', a}"));
            player.OnEnd();
            Assert.Equal("abb", state["ends"]);
        }
    }
}
