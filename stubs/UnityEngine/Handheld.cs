// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A handheld device. There is none here: no movie plays, nothing vibrates; settings are kept.</summary>
    public sealed class Handheld
    {
        public static bool use32BitDisplayBuffer { get; set; }

        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode)
        {
            return false;
        }

        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode)
        {
            return false;
        }

        public static bool PlayFullScreenMovie(string path, Color bgColor)
        {
            return false;
        }

        public static bool PlayFullScreenMovie(string path)
        {
            return false;
        }

        public static void Vibrate()
        {
        }
    }
}
