// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>The profiler. There is none here (not supported): the settings are kept, nothing is sampled.</summary>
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

        public static void AddFramesFromFile(string file)
        {
        }

        public static void BeginSample(string name)
        {
        }

        public static void BeginSample(string name, Object targetObject)
        {
        }

        public static void EndSample()
        {
        }
    }
}
