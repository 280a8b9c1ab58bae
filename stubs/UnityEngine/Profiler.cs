// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>The profiler. There is none here (not supported): the settings are kept.</summary>
    public sealed class Profiler
    {
        public static bool supported
        {
            get { return false; }
        }

        public static bool enabled { get; set; }

        public static string logFile { get; set; } = "";

        public static bool enableBinaryLog { get; set; }

        public static uint usedHeapSize
        {
            get { return 0; }
        }
    }
}
