// A plain stand-in for the Unity engine: only what the blocks call.
using System.Diagnostics;

namespace UnityEngine
{
    /// <summary>
    /// Game time. No frames run here, so the game clock stands at its start: time, frame counts and
    /// time since the level loaded stay zero, and a frame lasts one step (a fixed 0.02 s, or
    /// 1 / captureFramerate when that is set), scaled by timeScale. Real time runs.
    /// </summary>
    public sealed class Time
    {
        static readonly Stopwatch startup = Stopwatch.StartNew();

        public static float time
        {
            get { return 0f; }
        }

        public static float timeSinceLevelLoad
        {
            get { return 0f; }
        }

        public static float fixedTime
        {
            get { return 0f; }
        }

        public static int frameCount
        {
            get { return 0; }
        }

        public static int renderedFrameCount
        {
            get { return 0; }
        }

        public static float deltaTime
        {
            get { return (captureFramerate > 0 ? 1f / captureFramerate : 0.02f) * timeScale; }
        }

        public static float smoothDeltaTime
        {
            get { return deltaTime; }
        }

        public static float fixedDeltaTime { get; set; } = 0.02f;

        public static float maximumDeltaTime { get; set; } = 0.3333333f;

        public static float timeScale { get; set; } = 1f;

        public static int captureFramerate { get; set; }

        public static float realtimeSinceStartup
        {
            get { return (float)startup.Elapsed.TotalSeconds; }
        }
    }
}
