// The host's part of the example: it builds what the boot scene holds, sets the engine's paths,
// starts the game server stand-in and points the server settings at it, starts the game from
// GameManager and runs a bounded number of frames.
using System;
using System.IO;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        int frames = args.Length > 0 ? int.Parse(args[0]) : 90;
        Application.streamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-example", "persistent");
        Directory.CreateDirectory(Application.persistentDataPath);
        using var server = new GameServer();
        PredefineUtil.LOG_URL = server.httpUrl + "log";
        PredefineUtil.BIG_DATA_URL = server.httpUrl + "bigdata";
        PredefineUtil.UPDATE_URL = server.httpUrl;

        var uiRoot = new GameObject("UI Root");
        var root = uiRoot.AddComponent<UIRoot>();
        root.manualWidth = 1136;
        root.manualHeight = 640;
        var uiCamera = new GameObject("Camera");
        uiCamera.transform.SetParent(uiRoot.transform, false);
        var camera = uiCamera.AddComponent<Camera>();
        camera.orthographic = true;
        camera.orthographicSize = 1f;
        uiCamera.AddComponent<UICamera>();
        var mainCamera = new GameObject("Main Camera");
        mainCamera.tag = "MainCamera";
        mainCamera.AddComponent<Camera>();
        // the window that the entry script opens: a prefab, built here and put under its name
        var helloWin = new GameObject("HelloWin");
        helloWin.AddComponent<UIPanel>();
        helloWin.AddComponent<LuaWindows>().luaPath = "hellowin";
        Resources.Add("HelloWin", helloWin);
        new GameObject("GameManager").AddComponent<GameManager>();

        EngineLoop.Run(frames, 1f / 30f);
        Console.WriteLine("ran " + Time.frameCount + " frames");
        return 0;
    }
}
