// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>The microphones: there are none here, so nothing records.</summary>
    public sealed class Microphone
    {
        public static string[] devices
        {
            get { return new string[0]; }
        }

        /// <summary>No device to record from: no clip.</summary>
        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            return null;
        }

        public static bool IsRecording(string deviceName)
        {
            return false;
        }

        public static int GetPosition(string deviceName)
        {
            return 0;
        }

        public static void GetDeviceCaps(string deviceName, out int minFreq, out int maxFreq)
        {
            minFreq = 0;
            maxFreq = 0;
        }
    }
}
