using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is one scene for the whole process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A fresh scene with the example's scripts and a private persistent folder.</summary>
public static class TestEnv
{
    public const float Frame = 1f / 30f;

    public static void Reset()
    {
        if (GameManager.instance != null) UnityEngine.Object.DestroyImmediate(GameManager.instance.gameObject);
        EngineLoop.Reset();
        Application.streamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Application.persistentDataPath);
    }

    /// <summary>The boot scene of the example: UI Root with its camera, the main camera and GameManager.</summary>
    public static GameManager Boot()
    {
        Reset();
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
        return new GameObject("GameManager").AddComponent<GameManager>();
    }
}
