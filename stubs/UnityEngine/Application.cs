// Stand-in for the UnityEngine engine: Time, Screen, Application and Debug. The paths and the
// screen size are settings that the host sets.
using System;
using System.Diagnostics;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        static readonly Stopwatch clock = Stopwatch.StartNew();
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        public static int frameCount { get; private set; }
        public static float timeScale { get; set; } = 1f;
        /// <summary>
        /// Fixed at 0.02 seconds in this stub, unlike Unity, where fixedDeltaTime can also be set.
        /// </summary>
        public static float fixedDeltaTime { get; } = 0.02f;
        /// <summary>
        /// Counts from the first use of Time in this stub, not from the start of the player as in
        /// Unity.
        /// </summary>
        public static float realtimeSinceStartup { get { return (float)clock.Elapsed.TotalSeconds; } }

        internal static void Advance(float dt)
        {
            unscaledDeltaTime = dt;
            deltaTime = dt * timeScale;
            unscaledTime += dt;
            time += deltaTime;
            frameCount++;
        }
    }

    public static class Screen
    {
        public static int width { get; set; } = 1920;
        public static int height { get; set; } = 1080;

        /// <summary>
        /// Ignores fullscreen, unlike Unity, which also switches the window's fullscreen mode.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }

    public enum RuntimePlatform { IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }

    public static class Application
    {
        static string Beside(string folder) { return Path.Combine(AppContext.BaseDirectory, folder); }
        public static string streamingAssetsPath { get; set; } = Beside("StreamingAssets");
        public static string persistentDataPath { get; set; } = Beside("PersistentData");
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
        public static string identifier { get; } = "";
        /// <summary>Nothing is rendered: writes an empty placeholder file under persistentDataPath.</summary>
        public static void CaptureScreenshot(string filename) { File.WriteAllBytes(Path.Combine(persistentDataPath, filename), new byte[0]); }
    }

    public static class Debug
    {
        public static void Log(object message) { Write("", message); }
        public static void LogWarning(object message) { Write("Warning: ", message); }
        public static void LogError(object message) { Write("Error: ", message); }
        public static void LogException(Exception exception) { Write("Exception: ", exception); }

        static void Write(string type, object message)
        {
            Console.Out.WriteLine(type + (message == null ? "Null" : message.ToString()));
        }
    }
}
