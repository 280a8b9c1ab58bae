// A plain stand-in for the Unity engine's Time: only what the math types need so far (the platform
// part owns this type and adds the rest). No frames run here, so a frame lasts one fixed step.
namespace UnityEngine
{
    public sealed class Time
    {
        public static float deltaTime { get { return 0.02f; } }
        public static float smoothDeltaTime { get { return deltaTime; } }
        public static float timeScale { get; set; } = 1f;
        public static int captureFramerate { get; set; }
        public static int frameCount { get { return 0; } }
        public static int renderedFrameCount { get { return 0; } }
        public static float realtimeSinceStartup { get { return (float)s_Clock.Elapsed.TotalSeconds; } }
        static readonly System.Diagnostics.Stopwatch s_Clock = System.Diagnostics.Stopwatch.StartNew();
    }
}
