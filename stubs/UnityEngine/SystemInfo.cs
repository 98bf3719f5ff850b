// Stand-in for the UnityEngine engine: SystemInfo, the facts of the device. There is no device, so
// its memory size is a setting.
namespace UnityEngine
{
    public static class SystemInfo
    {
        /// <summary>The device's memory in megabytes.</summary>
        public static int systemMemorySize { get; set; } = 4096;
    }
}
