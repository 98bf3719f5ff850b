/*
 * Exercises the SolreMex singletons from both C# and Lua. It covers EventManager dispatch and
 * removal, LogManager levels written to its file and searched, and LogUpLoadManager posting a form
 * to a local GameServer. It also covers LocalData persisting through its file and SnManager
 * handing out released serial numbers again. The tests that read or write the persistent folder
 * call TestEnv.Reset first, so each gets a fresh folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SLua;
using SolreMex;
using UnityEngine;
using Xunit;

public class ServiceTests
{
    [Fact]
    public void HandlersFromCSharpAndLuaGetSenderTypeAndArgumentsUntilDelHandler()
    {
        using var s = new LuaState();
        Lua_SolreMex_EventManager.reg(s.L);
        object[] got = null;
        // The returned EventData is what DelHandler takes later to remove this one handler.
        EventData csData = EventManager.instance.AddHandler("TEST_EVENT", (sender, type, parms) => got = new object[] { sender, type, parms });
        s.doString(@"
            local em = SolreMex.EventManager.instance
            local data = em:AddHandler('TEST_EVENT', function(sender, type, parms) luaGot = {sender, type, parms} end, nil, nil)
            function send(sender) luaGot = nil em:SendEvent('TEST_EVENT', sender, 'a', 2) end
            function del() em:DelHandler('TEST_EVENT', data) end");
        var sender = new object();

        ((LuaFunction)s["send"]).call(sender);
        var luaGot = (LuaTable)s["luaGot"];
        Assert.Same(sender, got[0]);
        Assert.Equal("TEST_EVENT", got[1]);
        // The extra SendEvent arguments reach each handler as one array, in the order they were
        // sent.
        Assert.Equal(new object[] { "a", 2 }, got[2]);
        Assert.Same(sender, luaGot[1]);
        Assert.Equal("TEST_EVENT", luaGot[2]);
        Assert.Equal(new object[] { "a", 2 }, luaGot[3]);

        // got is cleared here and send clears luaGot, so a null afterwards shows that neither
        // handler ran again.
        got = null;
        EventManager.instance.DelHandler("TEST_EVENT", csData);
        ((LuaFunction)s["del"]).call();
        ((LuaFunction)s["send"]).call(sender);
        Assert.Null(got);
        Assert.Null(s["luaGot"]);
    }

    [Fact]
    public void LogLevelsReachTheListAndTheFileAndAreFoundByDataKeyAndText()
    {
        TestEnv.Reset();
        using var s = new LuaState();
        Lua_SolreMex_LogManager.reg(s.L);
        // A fresh GUID tag keeps these entries apart from anything already in the log list or
        // file.
        string mark = Guid.NewGuid().ToString("N");
        s.doString(@"
            local log = SolreMex.LogManager.instance
            log:LogNormal('n" + mark + @"')
            log:LogWarning('w" + mark + @"')
            log:LogInfo('i" + mark + @"')
            log:LogError('e" + mark + @"')
            log:AnalyticsData('login" + mark + @"', {level = 3})");
        var log = LogManager.instance;

        string file = File.ReadAllText(Path.Combine(Application.persistentDataPath, LogManager.LOG_FILE));
        foreach (var level in new[] { "NORMAL] n", "WARNING] w", "INFO] i", "ERROR] e" })
            Assert.Contains(level + mark, file);
        // CheckString finds five entries: the four level calls, plus the AnalyticsData call, which
        // is logged as INFO.
        var found = log.CheckString(mark);
        Assert.Equal(new[] { "NORMAL", "WARNING", "INFO", "ERROR", "INFO" }, found.ConvertAll(vo => vo.type));
        // The warning's key is fourth from the end because the info, error and analytics entries
        // were added after it, so keys are appended in call order.
        Assert.Equal(found[1].dataKey, log.logDataList[log.logDataList.Count - 4]);
        Assert.EndsWith("] w" + mark, log.GetLogByDataKey(found[1].dataKey));
        // An analytics entry is keyed by its event name, and its table is written after that name
        // as key=value.
        Assert.EndsWith("login" + mark + " level=3", log.GetLogByDataKey("login" + mark));
    }

    [Fact]
    public void UpLoadLogReachesTheServerWithItsFiveTexts()
    {
        using var server = new GameServer();
        using var s = new LuaState();
        Lua_LogUpLoadManager.reg(s.L);
        // Pointing LOG_URL at the local server lets the test capture the form that is posted.
        PredefineUtil.LOG_URL = server.httpUrl + "log";
        s.doString("LogUpLoadManager.instance:UpLoadLog('u1', 's2', '1.0.3', 'crash', 'stack & 中文')");

        // The request may arrive after doString returns, so the test waits up to ten seconds for
        // it.
        Assert.True(server.requests.TryTake(out var r, 10000));
        Assert.Equal("/log", r.path);
        // The ampersand and the non-ASCII text must come through form encoding unchanged.
        Assert.Equal(new[] { "u1", "s2", "1.0.3", "crash", "stack & 中文" },
            new[] { r.form["uid"], r.form["serverId"], r.form["version"], r.form["title"], r.form["content"] });
    }

    [Fact]
    public void LocalDataKeepsValuesInItsFileAcrossInitData()
    {
        TestEnv.Reset();
        using var s = new LuaState();
        Lua_SolreMex_LocalData.reg(s.L);
        s.doString(@"
            local d = SolreMex.LocalData()
            d:InitData()
            d:SetData('GameSettingKey', {soundEffect_ = 1})
            d:setItem('gone', 5)
            d:SetData('kept', 'k')
            d:RemoveKey('gone')");

        // A new LocalData that reads the file shows that the Lua instance's SetData and RemoveKey
        // calls were stored there, not only held in memory.
        var fresh = new LocalData();
        fresh.InitData();
        // Lua numbers come back as double, hence the cast and the 1.0.
        Assert.Equal(1.0, (double)((Hashtable)fresh.GetData("GameSettingKey"))["soundEffect_"]);
        Assert.Equal(1.0, s.doString("local d = SolreMex.LocalData() d:InitData() return d:GetDataLua('GameSettingKey').soundEffect_"));
        Assert.Equal("k", fresh["kept"]);
        Assert.False(fresh.Judge("gone"));

        // ClearAll empties the file as well, because a third instance no longer finds kept.
        fresh.ClearAll();
        var again = new LocalData();
        again.InitData();
        Assert.False(again.Judge("kept"));
    }

    [Fact]
    public void SerialNumbersAreUniqueWhileHeldAndComeBackAfterDisposeSn()
    {
        var sn = SnManager.instance;
        var held = new HashSet<int> { sn.GetSn(), sn.GetSn(), sn.GetSn() };
        Assert.Equal(3, held.Count);
        // Releasing one held number makes it the next GetSn result, while the call after that
        // still returns a number none of the held ones share.
        int back = new List<int>(held)[1];
        sn.DisposeSn(back);
        Assert.Equal(back, sn.GetSn());
        Assert.DoesNotContain(sn.GetSn(), held);
    }
}
