/*
 * Runs the update flow from Lua against a local test server. HasServerResfresh compares the
 * server's version list with the shipped one and reports whether an update is needed and its size.
 * StartDownLoad then fetches the files, reports progress, and writes them with the new list into
 * the persistent folder. A list that names a file the server lacks ends in the failure callback
 * with the 404.
 */
using System;
using System.IO;
using System.Threading;
using SLua;
using SolreMex;
using UnityEngine;
using Xunit;

public class CSUpdateTests
{
    [Fact]
    public void StartDownLoadFromLuaFetchesTheMissingFilesReportingProgressAndAMissingFileFails()
    {
        TestEnv.Reset();
        using var server = new GameServer { files = Path.Combine(Application.persistentDataPath, "server") };
        PredefineUtil.UPDATE_URL = server.httpUrl;
        string shipped = File.ReadAllText(Path.Combine(Application.streamingAssetsPath, "version.txt"));
        string release = shipped.Replace("20240501", "20240601").Replace("cs=1.0.0", "cs=1.0.1") + "ui/ShopPanel.prefab,5d6b7a88,ui_shop,1024,0\n";
        Directory.CreateDirectory(Path.Combine(server.files, "release"));
        Directory.CreateDirectory(Path.Combine(server.files, "broken"));
        File.WriteAllText(Path.Combine(server.files, "release", "version.txt"), release);
        File.WriteAllText(Path.Combine(server.files, "release", "5d6b7a88"), "shop");
        // Game.dll is fetched as well, and GameVersion.instance.restart is checked true
        // afterwards.
        File.WriteAllText(Path.Combine(server.files, "release", "Game.dll"), "dll");
        File.WriteAllText(Path.Combine(server.files, "broken", "version.txt"), release + "ui/Gone.prefab,0badf11e,ui_gone,10,0\n");
        using var s = new LuaState();
        Lua_SolreMex_CSUpdateManager.reg(s.L);
        s.doString(@"
            progress = {}
            function update(folder)
                local m = SolreMex.CSUpdateManager.instance
                m:HasServerResfresh(folder, function(need, size)
                    found = {need, size}
                    m:StartDownLoad(folder, function() done = true end, function(p) progress[#progress + 1] = p end, function(msg) failed = msg end)
                end)
            end
            update('release')");
        Run(() => s["done"] != null);

        Assert.Equal(new object[] { true, 1024 }, new[] { ((LuaTable)s["found"])[1], ((LuaTable)s["found"])[2] });
        var progress = (LuaTable)s["progress"];
        // The progress values are 0.5 and then 1.0, one for each of the two files fetched.
        Assert.Equal(new object[] { 0.5, 1.0 }, new[] { progress[1], progress[2] });
        Assert.Equal("shop", File.ReadAllText(Path.Combine(Application.persistentDataPath, "5d6b7a88")));
        Assert.Equal("dll", File.ReadAllText(Path.Combine(Application.persistentDataPath, "Game.dll")));
        Assert.Equal(release, File.ReadAllText(Path.Combine(Application.persistentDataPath, "version.txt")));
        Assert.True(GameVersion.instance.restart);

        s.doString("update('broken')");
        Run(() => s["failed"] != null);
        // The broken list adds an entry stored as 0badf11e, which the server lacks, so the failure
        // message names the folder, the file and the 404.
        Assert.Contains("broken/0badf11e: 404", (string)s["failed"]);
    }

    /// <summary>
    /// Runs frames with a 10 ms pause until the condition holds, to give background downloads time.
    /// After 500 tries it stops rather than hanging, and the asserts that follow report the
    /// timeout.
    /// </summary>
    static void Run(Func<bool> until)
    {
        for (int i = 0; i < 500 && !until(); i++)
        {
            EngineLoop.Frame(TestEnv.Frame);
            Thread.Sleep(10);
        }
    }
}
