/*
 * Opens windows through WinsManager in a booted scene, using inactive prefabs registered with
 * Resources, and steps frames until loading is done. It checks open order, depths and callbacks,
 * closing and timed disposal, and a Lua window's lifecycle calls. It also checks the
 * GameStartProgress loading bar with its repair confirm box, and the obb download with its
 * progress window. Each test calls KillAllWin first, and Until fails the test if its condition
 * does not hold within 300 frames.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using SolreMex;
using UnityEngine;
using Xunit;

public class WindowTests
{
    // WinsManager lives for the process, so a queue freeze left by an earlier test may hold it a little.
    static void Until(Func<bool> done)
    {
        // Up to 300 frames, ten seconds at 30 per second, are stepped, and the final assert
        // reports a timeout.
        for (int i = 0; i < 300 && !done(); i++) EngineLoop.Frame(TestEnv.Frame);
        Assert.True(done());
    }

    static T Child<T>(GameObject parent, string name) where T : Component
    {
        var go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        return go.AddComponent<T>();
    }

    /// <summary>An inactive window prefab with one panel, put under its name.</summary>
    static T Prefab<T>(string name) where T : Windows
    {
        var go = new GameObject(name);
        go.SetActive(false);
        Child<UIPanel>(go, "Panel");
        var win = go.AddComponent<T>();
        // Resources.Add registers the prefab under the same name the tests later pass to OpenWin.
        Resources.Add(name, go);
        return win;
    }

    [Fact]
    public void WinsManagerOpensInOrderDropsASecondLoadClosesAndDisposes()
    {
        TestEnv.Boot();
        var wm = WinsManager.instance;
        wm.KillAllWin();
        var ui = LayerManager.instance.UI;
        Prefab<Windows>("WinA.prefab");
        Prefab<Windows>("WinB.prefab");
        var opened = new List<string>();
        var backs = new List<string>();
        var handler = EventManager.instance.AddHandler("WINDOW_OPEN", (s, t, p) => opened.Add((string)p[0]));
        try
        {
            wm.RealyOpenWin("WinA.prefab", ui, null, w => backs.Add("first"));
            // A second RealyOpenWin for a prefab that is already opening is dropped, so only the
            // first callback runs and a single window opens.
            wm.RealyOpenWin("WinA.prefab", ui, null, w => backs.Add("second"));
            wm.OpenWin("WinB.prefab", ui);
            // isWindowShowing is already true once the open is requested, before any instance
            // exists, while WinB is not yet top of its layer.
            Assert.True(wm.isWindowShowing("WinA.prefab") && wm.isWindowShowing("WinB.prefab"));
            Assert.False(wm.WinIsTopInLayer("WinB.prefab"));
            Until(() => wm.GetWin("WinB.prefab") != null);

            Windows a = wm.GetWin("WinA.prefab"), b = wm.GetWin("WinB.prefab");
            int depth = LayerManager.instance.GetDepth(ui);
            // Each later window in a layer sits 1000 above the one before. WinA takes the layer
            // depth and WinB takes depth + 1000, which is also its winDepth.
            Assert.Equal(new[] { depth, depth + 1000 }, new[] { a.panelList[0].depth, b.panelList[0].depth });
            Assert.Equal(depth + 1000, b.winDepth);
            Assert.Same(ui.transform, a.transform.parent);
            Assert.Equal(new[] { "first" }, backs);
            // WINDOW_OPEN passes the window name as its first argument and fires in opening order.
            Assert.Equal(new[] { "WinA.prefab", "WinB.prefab" }, opened);
            Assert.True(wm.WinIsTopInLayer("WinB.prefab"));
            Assert.False(wm.WinIsTopInLayer("WinA.prefab"));
            Assert.True(wm.HasWinOpenInLayer(ui, null));
            // With null, every open window counts. Listing both open windows makes it report
            // false.
            Assert.False(wm.HasWinOpenInLayer(ui, new ArrayList { "WinA.prefab", "WinB.prefab" }));

            wm.CloseWin("WinB.prefab", false);
            // CloseWin with false does not finish at once. WinB still counts as showing until
            // isAlive drops, then it is inactive and WinA is top again.
            Assert.True(wm.isWindowShowing("WinB.prefab"));
            Until(() => !b.isAlive);
            Assert.False(b.gameObject.activeSelf);
            Assert.False(wm.isWindowShowing("WinB.prefab"));
            Assert.True(wm.WinIsTopInLayer("WinA.prefab"));
            // A closed instance is kept until more than keepTime has passed since removeTime.
            // Setting removeTime to curTime - keepTime - 1 puts it one unit past that, so
            // CheckDispose destroys it.
            wm.CheckDispose();
            Assert.True(wm.HasInstance("WinB.prefab"));
            b.removeTime = ServerTimeManager.instance.curTime - b.keepTime - 1;
            wm.CheckDispose();
            Assert.False(wm.HasInstance("WinB.prefab"));

            wm.KillAllWin();
            // The stepped frame lets Unity's deferred destroy run, so both window references
            // compare equal to null.
            EngineLoop.Frame(TestEnv.Frame);
            Assert.False(wm.HasInstance("WinA.prefab"));
            Assert.True(a == null && b == null);
        }
        finally { EventManager.instance.DelHandler("WINDOW_OPEN", handler); }
    }

    [Fact]
    public void ALuaWindowCallsItsTablesOpenUpdateAndCloseInOrder()
    {
        TestEnv.Boot();
        WinsManager.instance.KillAllWin();
        var state = LuaManager.luaSvr.luaState;
        Lua_Windows.reg(state.L);
        Lua_LuaWindows.reg(state.L);
        Lua_WinsManager.reg(state.L);
        Lua_LayerManager.reg(state.L);
        // luaPath names the module the window loads, and package.preload supplies that module
        // without any file.
        Prefab<LuaWindows>("LuaWin.prefab").luaPath = "win.TestWin";
        // The module's InitWins, OpenWins, GUpdateWins and Remove each append to calls, and
        // OpenWin's {n = 7} reaches OpenWins as data.
        state.doString(@"
            calls = {}
            local function log(s) calls[#calls + 1] = s end
            package.preload['win.TestWin'] = function()
                local t = {}
                function t:InitWins(win) log('init ' .. win.winName) end
                function t:OpenWins(win, data) log('open ' .. data.n) end
                function t:GUpdateWins(win, kind, data) log('update ' .. kind .. ' ' .. data) end
                function t:Remove(win) log('close') end
                return t
            end
            WinsManager.instance:OpenWin('LuaWin.prefab', LayerManager.instance.UI, {n = 7})");
        Until(() => WinsManager.instance.GetWin("LuaWin.prefab") != null);

        state.doString("WinsManager.instance:updateAllWin('REFRESH', 5) WinsManager.instance:CloseWin('LuaWin.prefab', false)");
        Until(() => !WinsManager.instance.GetWin("LuaWin.prefab").isAlive);
        // The log shows the order: init with the window name, open with the data, then
        // updateAllWin's kind and argument, then close.
        Assert.Equal("init LuaWin.prefab,open 7,update REFRESH 5,close", state.doString("return table.concat(calls, ',')"));
        WinsManager.instance.KillAllWin();
    }

    /// <summary>The loading window, built as its prefab and opened.</summary>
    static GameStartProgress OpenLoadingWindow()
    {
        var prefab = Prefab<GameStartProgress>("GameStartProgress.prefab");
        var go = prefab.gameObject;
        prefab.versionTxt = Child<UILabel>(go, "Version");
        prefab.loaingMoveTip = Child<UILabel>(go, "Percent");
        prefab.loaingTip = Child<XUILocalize>(go, "Tip");
        prefab.loaingTip.gameObject.AddComponent<UILabel>();
        prefab.progress = Child<UIProgressBar>(go, "Bar");
        prefab.progress.thumb = Child<UISprite>(go, "Thumb").transform;
        prefab.fixBtn = Child<UISprite>(go, "Fix");
        Child<UISprite>(go, "Bg");
        Child<UITexture>(go, "VideoImage");
        var video = Child<MediaPlayerCtrl>(go, "VideoManager").gameObject;
        video.AddComponent<UIPlayTween>();
        video.SetActive(false);

        WinsManager.instance.OpenWin("GameStartProgress.prefab", LayerManager.instance.LOADING);
        GameStartProgress win = null;
        // The window is only returned once versionTxt has text, which shows that its setup has
        // run.
        Until(() => (win = WinsManager.instance.GetWin("GameStartProgress.prefab") as GameStartProgress) != null && win.versionTxt.text != "");
        return win;
    }

    [Fact]
    public void TheLoadingBarAddsUpStagesRisesByStepsCreepsAndSetsTheLoginState()
    {
        TestEnv.Boot();
        var wm = WinsManager.instance;
        wm.KillAllWin();
        var restart = new GameObject("Restart");
        GameManager.instance.restartObject = restart;
        LuaManager.DestoryLua(); // the loading window shows before Lua is up
        var win = OpenLoadingWindow();
        // Opening the loading window leaves the restart object inactive.
        Assert.False(restart.activeSelf);

        Action<int, float, float, bool> report = (stage, num, share, pre) =>
            EventManager.instance.SendEvent("UPDATE_GAME_START_PROGRESS", null, stage, num, share, pre);
        report(1, 1f, 0.3f, false);
        // Stage 1 done with share 0.3, plus stage 2 at 0.4 of share 0.5, gives a target of 0.3 +
        // 0.2 = 0.5.
        report(2, 0.4f, 0.5f, false);
        float last = win.progress.value;
        for (int i = 0; i < 40 && last < 0.5f; i++)
        {
            EngineLoop.Frame(TestEnv.Frame);
            // The bar climbs toward that target by at most 0.03 per frame instead of jumping
            // there.
            Assert.InRange(win.progress.value - last, 0f, 0.03001f);
            last = win.progress.value;
        }
        Assert.Equal(0.5f, last, 4);
        Assert.Equal("50%", win.loaingMoveTip.text);

        // With pre set, a finished stage 2 does not move the bar toward 0.3 + 0.5 = 0.8. One frame
        // only creeps it from 0.5 to 0.5003.
        report(2, 1f, 0.5f, true);
        EngineLoop.Frame(TestEnv.Frame);
        Assert.Equal(0.5003f, win.progress.value, 5);

        LuaManager.InitLua(null);
        var state = LuaManager.luaSvr.luaState;
        // A LoginData table is defined on the restarted state, so the stage 4 report can be seen
        // through SetLoginState.
        state.doString("LoginData = {} function LoginData.SetLoginState(s) loginState = s end");
        GameGlobalData.instance.initLuaData();
        report(4, 1f, 0f, false);
        // Stage 4 sets the login state to 1 only on a later frame, and by then the bar is full at
        // 1.
        Assert.Null(state["loginState"]);
        Until(() => state["loginState"] != null);
        Assert.Equal(1, state["loginState"]);
        Assert.Equal(1f, win.progress.value);
        wm.KillAllWin();
    }

    [Fact]
    public void RepairAsksFirstThenDeletesTheUpdatedFilesAndRestartsLua()
    {
        TestEnv.Boot();
        WinsManager.instance.KillAllWin();
        var box = Prefab<ConfirmBoxPanel>("ConfirmBoxPanel.prefab").gameObject;
        // The confirm box gets Title, Content, OkBtn and CancelBtn children, which are found later
        // by name through getChild.
        Child<UILabel>(box, "Title");
        Child<UILabel>(box, "Content");
        Child<UISprite>(box, "OkBtn");
        Child<UISprite>(box, "CancelBtn");
        var fix = OpenLoadingWindow().fixBtn.gameObject;
        var dir = Application.persistentDataPath;
        var kept = new[] { LogManager.LOG_FILE, LocalData.FILE_NAME };
        // The folder now holds the log file, the LocalData file, version.txt and Game.dll, all of
        // them empty.
        foreach (var name in kept.Append("version.txt").Append("Game.dll"))
            File.WriteAllText(Path.Combine(dir, name), "");
        var files = Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n).ToArray();
        var lua = LuaManager.luaSvr;
        Windows alert = null;
        Action<string> click = name => UICamera.Notify(alert.getChild(name), "OnClick", null);

        UICamera.Notify(fix, "OnClick", null);
        Until(() => (alert = WinsManager.instance.GetWin("ConfirmBoxPanel.prefab")) != null);
        Assert.Equal("Repair", alert.getChild("Title").GetComponent<UILabel>().text);
        Assert.Equal("Check and repair the game files? The game restarts afterwards.", alert.getChild("Content").GetComponent<UILabel>().text);
        // Cancelling closes the box and leaves every file and the Lua server unchanged.
        click("CancelBtn");
        Until(() => !alert.isAlive);
        Assert.Equal(files, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
        Assert.Same(lua, LuaManager.luaSvr);

        UICamera.Notify(fix, "OnClick", null);
        // The same alert object comes alive again on the second click, so that window instance is
        // reused.
        Until(() => alert.isAlive);
        click("OkBtn");
        // Confirming takes effect within the click itself, with no frame stepped. Every file
        // except the log and LocalData files is deleted, and Lua restarts as a new luaSvr.
        Assert.Equal(kept, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
        Assert.NotSame(lua, LuaManager.luaSvr);
        Assert.True(LuaManager.isInitLua);
    }

    [Fact]
    public void TheDownloadWindowShowsSizeAndTimeLeftAndRestartsOnceOnSuccess()
    {
        TestEnv.Boot();
        using var server = new GameServer();
        // The server serves files from a folder under this test's persistent folder, where a 2048
        // byte main.obb is placed.
        server.files = Directory.CreateDirectory(Path.Combine(Application.persistentDataPath, "served")).FullName;
        File.WriteAllBytes(Path.Combine(server.files, "main.obb"), new byte[2048]);
        PredefineUtil.OBB_URL = server.httpUrl + "main.obb";
        var obb = new GameObject("Obb").AddComponent<ObbHttpManager>();
        // The download runs alongside the frames, so each frame also sleeps 5 ms, for up to 200
        // frames, until it succeeds or fails.
        for (int i = 0; i < 200 && !obb.loadSuccess && !obb.loadFail; i++)
        {
            EngineLoop.Frame(TestEnv.Frame);
            Thread.Sleep(5);
        }
        Assert.True(obb.loadSuccess, obb.errorString);
        Assert.Equal("/main.obb", server.requests.Take().path);
        // The file lands in the persistent folder under its own name with all 2048 bytes, and size
        // reports the same number.
        Assert.Equal(2048, new FileInfo(Path.Combine(Application.persistentDataPath, "main.obb")).Length);
        Assert.Equal(2048, obb.size);

        var go = new GameObject("ObbDownWin");
        var win = go.AddComponent<ObbDownWin>();
        win.LogoSprite = Child<UISprite>(go, "Logo");
        win.ProgressBar = Child<UIProgressBar>(go, "Bar");
        win.DescLabel1 = Child<UILabel>(go, "Desc1");
        win.DescLabel2 = Child<UILabel>(go, "Desc2");
        win.DescLabel3 = Child<UILabel>(go, "Desc3");
        win.DescLabel4 = Child<UILabel>(go, "Desc4");
        // With loadSuccess cleared and the progress fields set by hand, the window shows a
        // download in progress.
        obb.loadSuccess = false;
        obb.size = 100 * 1024 * 1024;
        obb.progress = 0.4f;
        obb.speed = 512;
        EngineLoop.Run(30, TestEnv.Frame);
        // 40% of 100 MB is 40 MB done. The 60 MB left at 512 kb/s takes 60·1024/512 = 120 s, shown
        // as 00:02:00.
        Assert.Equal("40MB / 100MB     (Time remaining: 00:02:00)", win.DescLabel3.text);
        Assert.Equal("40%(512kb/s)", win.DescLabel1.text);

        var restart = new GameObject("Restart");
        restart.SetActive(false);
        GameManager.instance.restartObject = restart;
        var lua = LuaManager.luaSvr;
        // Setting loadSuccess restarts Lua on the next frame and activates the restart object.
        // Three more frames keep the same luaSvr, so the restart happens only once.
        obb.loadSuccess = true;
        EngineLoop.Frame(TestEnv.Frame);
        var restarted = LuaManager.luaSvr;
        Assert.NotSame(lua, restarted);
        Assert.True(restart.activeSelf);
        EngineLoop.Run(3, TestEnv.Frame);
        Assert.Same(restarted, LuaManager.luaSvr);
    }
}
