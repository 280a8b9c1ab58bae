// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>The screen: it keeps what is set; SetResolution changes the size read back.</summary>
    public sealed class Screen
    {
        static Resolution current = new Resolution { width = 1024, height = 768, refreshRate = 60 };

        public static Resolution[] resolutions
        {
            // Only the current size is listed, where Unity lists every mode the display supports.
            get { return new[] { current }; }
        }

        public static Resolution[] GetResolution
        {
            get { return resolutions; }
        }

        public static Resolution currentResolution
        {
            get { return current; }
        }

        public static int width
        {
            get { return current.width; }
        }

        public static int height
        {
            get { return current.height; }
        }

        public static float dpi
        {
            // A fixed value here; Unity reads the display and gives 0 when it cannot tell.
            get { return 96f; }
        }

        public static bool fullScreen { get; set; }

        public static bool showCursor { get; set; } = true;

        public static bool lockCursor { get; set; }

        public static bool autorotateToPortrait { get; set; } = true;

        public static bool autorotateToPortraitUpsideDown { get; set; } = true;

        public static bool autorotateToLandscapeLeft { get; set; } = true;

        public static bool autorotateToLandscapeRight { get; set; } = true;

        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;

        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;

        public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate)
        {
            current = new Resolution { width = width, height = height, refreshRate = preferredRefreshRate > 0 ? preferredRefreshRate : current.refreshRate };
            fullScreen = fullscreen;
        }

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            SetResolution(width, height, fullscreen, 0);
        }
    }
}
