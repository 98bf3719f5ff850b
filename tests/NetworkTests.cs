/*
 * Tests the socket layer: SocketStream's typed writes and reads, SocketConnection's framing of
 * whole messages from a byte buffer, and the path of a server answer from the receive queue
 * through DispatchResponse to C# or Lua handlers. The connection tests use the SocketConnection
 * singleton against a local GameServer. FreshConnection clears its events and disconnects it
 * before and after each test, so no handlers or socket carry over. Wait polls, because answers
 * arrive while the test thread waits.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using SLua;
using SolreMex;
using SolreMex.MelneVel;
using UnityEngine;
using Xunit;

public class NetworkTests
{
    static void Wait(Func<bool> done)
    {
        // Polls every 5 ms for up to five seconds, then asserts once more so that a timeout fails
        // the test.
        for (var end = DateTime.Now.AddSeconds(5); !done() && DateTime.Now < end;) Thread.Sleep(5);
        Assert.True(done());
    }

    static SocketConnection FreshConnection()
    {
        var sc = SocketConnection.instance;
        sc.ClearEvent();
        sc.Disconnect(false, true, 0);
        return sc;
    }

    [Fact]
    public void StreamWrittenFromLuaReadsBackEachTypeAndFailsPastTheEnd()
    {
        using var state = new LuaState();
        Lua_SolreMex_MelneVel_SocketStream.reg(state.L);
        var r = (LuaTable)state.doString(@"
            local s = SolreMex.SocketStream()
            s:WriteShort(-300) s:WriteInt(-70000) s:WriteLong(1 << 40) s:WriteFloat(1.5)
            s:WriteDouble(0.1) s:WriteByte(254) s:WriteByte(254) s:WriteBoolean(true) s:WriteString('héllo')
            local len = s.Length
            s.position = 0
            local t = { s:ReadShort(), s:ReadInt(), s:ReadLong(), s:ReadFloat(), s:ReadDoubld(),
                        s:ReadByte(), s:ReadSByte(), s:ReadBoolean(), s:ReadString(#'héllo') }
            t.len, t.ok = len, pcall(function() return s:ReadByte() end)
            return t");
        // ReadByte and ReadSByte read the same value 254: unsigned it is 254, signed it is -2.
        Assert.Equal(new object[] { -300, -70000, 1L << 40, 1.5, 0.1, 254, -2, true, "héllo" },
            new[] { r[1], r[2], r[3], r[4], r[5], r[6], r[7], r[8], r[9] });
        // Length is 2+4+8+4+8 for the numbers, 1 for each of the two bytes and the boolean, and 6
        // for 'héllo', whose é takes two UTF-8 bytes. No length prefix is written for the string.
        Assert.Equal(2 + 4 + 8 + 4 + 8 + 1 + 1 + 1 + 6, r["len"]);
        // Reading past the end raises a Lua error, so pcall gives false.
        Assert.Equal(false, r["ok"]);
    }

    [Fact]
    public void OnResponseTakesOnlyWholeFrames()
    {
        var frame = new SocketStream();
        // The frame is an int giving the 6 bytes that follow, then shorts 3 and 12, then the
        // 2-byte body '{}', 10 bytes in all.
        frame.WriteInt(6); frame.WriteShort(3); frame.WriteShort(12); frame.WriteString("{}");
        var bytes = frame.GetData(0, frame.Length);
        var sc = new SocketConnection();
        var s = new SocketStream();
        s.CopyIn(bytes, 6);
        // With only the first 6 bytes present, OnResponse gives false and leaves position at 0, so
        // the partial frame is read from its start once more bytes arrive.
        Assert.False(sc.OnResponse(s));
        Assert.Equal(0, s.position);
        s.CopyIn(bytes[6..], 4);
        // After the last 4 bytes arrive the frame is whole and queued; a second call finds nothing
        // left.
        Assert.True(sc.OnResponse(s));
        Assert.False(sc.OnResponse(s));
        Assert.Equal("{}", sc.responese.Peek().data);
        Assert.True(sc.responese.Peek().backType);
    }

    [Fact]
    public void AnswerOfTheServerWaitsForTheFrameAndReachesTheLuaHandler()
    {
        TestEnv.Boot();
        using var server = new GameServer();
        var sc = FreshConnection();
        var state = LuaManager.luaSvr.luaState;
        Lua_SolreMex_MelneVel_SocketConnection.reg(state.L);
        Lua_SolreMex_MelneVel_ProtocolEvent.reg(state.L);
        // The Lua update hook runs DispatchResponse each engine frame, so answers reach
        // protocolEventHandler only when a frame runs.
        LuaManager.addLuaUpdate.call(state.doString(@"
            local sc = SolreMex.SocketConnection.instance
            sc.protocolEventHandler = function(e) last, lastType, lastBack = e, e.type, sc.backType end
            return function() sc:DispatchResponse() end"));

        sc.Connect("127.0.0.1", server.port);
        sc.SendMsg(new Instruction { moduleId = 3, cmd = 12, serverData = new Hashtable { { "result", -5 } } });
        Wait(() => sc.GetResponsesCount == 1);
        // The answer is queued but has not been handled before a frame runs.
        Assert.Null(state["last"]);

        EngineLoop.Frame(TestEnv.Frame);
        Assert.Equal(0, sc.GetResponsesCount);
        // The event type is moduleId_cmd.
        Assert.Equal("3_12", state["lastType"]);
        Assert.Equal(false, state["lastBack"]);
        var e = (ProtocolEvent)state["last"];
        // ParseJsonString turns the body back into a Hashtable for module 3, cmd 12.
        Assert.Equal(-5, ((Hashtable)sc.ParseJsonString(e.response.data, 3, 12))["result"]);
        FreshConnection();
    }

    [Fact]
    public void LostConnectionReachesTheSocketEventHandlerAndSendingThenFails()
    {
        TestEnv.Reset();
        using var server = new GameServer();
        var sc = FreshConnection();
        var events = new List<string>();
        sc.socketEventHandler = (connected, code) => events.Add("socket " + connected);
        sc.protocolEventHandler = e => events.Add(e.type + " " + e.state);

        sc.Connect("127.0.0.1", server.port);
        sc.SendMsg(new Instruction { moduleId = 3, cmd = 11 });
        Wait(() => { sc.DispatchResponse(); return events.Count == 2; }); // the server has taken the connection
        Assert.Equal("socket True", events[0]);
        events.Clear();
        // Drop ends the connection from the server side; the next dispatch reports socket False.
        server.Drop();
        Wait(() => { sc.DispatchResponse(); return events.Count == 1; });
        Assert.False(sc.connected);

        // Sending while disconnected gives an error event at once, with no dispatch; its state is
        // the NotConnected code.
        sc.SendMsg(new Instruction { moduleId = 3, cmd = 12 });
        Assert.Equal(new[] { "socket False", "PROTOCOL_STATE_ERROR " + (int)SocketError.NotConnected }, events);
        FreshConnection();
    }

    [Fact]
    public void LuaCommandLogsAndWaitsOnSendAndItsAnswerReachesTheLuaReceiver()
    {
        TestEnv.Boot();
        using var server = new GameServer();
        var sc = FreshConnection();
        GameCommandBase.Destroy();
        var state = LuaManager.luaSvr.luaState;
        Lua_GameGlobalData.reg(state.L);
        Lua_SolreMex_AppFrame.reg(state.L);
        Lua_GameLuaCommand.reg(state.L);
        sc.Connect("127.0.0.1", server.port);
        state.doString(@"
            WaitingPanelManager = { Open = function(mask, key, txt, loading) opened = key .. ' ' .. tostring(loading) end,
                                    Close = function(key, loading) closed = key .. ' ' .. tostring(loading) end }
            FlyWordManager = { Show = function(txt) flown = txt end }
            ErrorCodeConfig = { [7] = { [-3] = 'not enough gold' } }
            GameGlobalData.instance:initLuaData()
            SolreMex.AppFrame.instance:InitGame()
            shop = GameLuaCommand(7)
            shop:LuaRegisterHandler(12, function(i) got = i.serverData.item end, 'buy', nil)
            dup = select(2, pcall(function() GameLuaCommand(8):LuaRegisterHandler(1, nil, 'buy', nil) end))
            SolreMex.AppFrame.instance:SimpleInstrSend(7, 12, { result = -3, item = 5 }, nil, true, 0)");
        // SimpleInstrSend opens WaitingPanelManager under the key CommandWait_moduleId_cmd with
        // loading true, and logs a send line naming the handler 'buy'.
        Assert.Equal("CommandWait_7_12 true", state["opened"]);
        Assert.NotEmpty(LogManager.instance.CheckString("【发送】【7_12】buy"));
        // A second command registering the same log name 'buy' raises a Lua error, and pcall's
        // message carries the duplicate text.
        Assert.Contains("重复的接口日志", (string)state["dup"]);

        Wait(() => sc.GetResponsesCount == 1);
        EngineLoop.Frame(TestEnv.Frame);
        Assert.Equal("CommandWait_7_12 true", state["closed"]);
        // On the answer's frame the wait panel closes under the same key, and the handler gets
        // serverData.item, 5.
        Assert.Equal(5, state["got"]);

        // Code 0 gives true. Code -3 is in ErrorCodeConfig[7], so its text is shown and the result
        // is false. Code 2 is not in the config, so the result is false and nothing is shown.
        Assert.Equal(false, state.doString("return shop:FlyErrorCode(-3, true)"));
        Assert.Equal("not enough gold", state["flown"]);
        Assert.Equal(true, state.doString("flown = nil return shop:FlyErrorCode(0, true)"));
        Assert.Equal(false, state.doString("return shop:FlyErrorCode(2, true)"));
        Assert.Null(state["flown"]);
        FreshConnection();
    }

    [Fact]
    public void LuaManagerSimpleInstrSendSendsTheDataNotTheReceiver()
    {
        TestEnv.Boot();
        using var server = new GameServer();
        var sc = FreshConnection();
        sc.Connect("127.0.0.1", server.port);
        LuaManager.luaSvr.luaState.doString("SolreMex.LuaManager.SimpleInstrSend_s(9, 4, { name = 'shop' }, { item = 5 }, false, 0)");
        Wait(() => sc.GetResponsesCount == 1);
        // The answer carries only the fourth argument's table; the name table in the third place
        // does not reach the server.
        Assert.Equal("{\"item\":5}", sc.responese.Peek().data);
        FreshConnection();
    }

    [Fact]
    public void PingTimesTheConnectsToTheAddressesGivenAndTakesAReachedOne()
    {
        TestEnv.Boot();
        using var server = new GameServer();
        // A listener is started and stopped to get a local port that refuses connections.
        var closed = new TcpListener(IPAddress.Loopback, 0);
        closed.Start();
        var closedAt = "127.0.0.1:" + ((IPEndPoint)closed.LocalEndpoint).Port;
        closed.Stop();
        var state = LuaManager.luaSvr.luaState;
        Lua_SolreMex_PingManager.reg(state.L);
        state.doString("PingManager.instance:StartGetIp('" + closedAt + ",127.0.0.1:" + server.port + "')");

        // Frames run while waiting so the ping work can finish, until every cached address is
        // done.
        Wait(() => { EngineLoop.Frame(TestEnv.Frame); return PingManager.instance.cacheList.TrueForAll(vo => vo.isDone); });
        Assert.Equal("127.0.0.1:" + server.port, ((PingVO)state.doString("return PingManager.instance:GetPingVO()")).ip);
        // The refused address is recorded as -1 in allPing, and GetPingVO gives the reached one.
        Assert.Contains(closedAt + "=-1;", PingManager.instance.allPing.ToString());
    }
}
