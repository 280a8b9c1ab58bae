// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>The audio settings, kept as set. With no device the driver reports no speaker mode.</summary>
    public sealed class AudioSettings
    {
        static int bufferLength = 1024;
        static int numBuffers = 4;

        public static int outputSampleRate { get; set; } = 44100;
        public static AudioSpeakerMode speakerMode { get; set; }
        public static AudioSpeakerMode driverCaps { get { return default(AudioSpeakerMode); } }

        public static void GetDSPBufferSize(out int bufferLength, out int numBuffers)
        {
            bufferLength = AudioSettings.bufferLength;
            numBuffers = AudioSettings.numBuffers;
        }

        public static void SetDSPBufferSize(int bufferLength, int numBuffers)
        {
            AudioSettings.bufferLength = bufferLength;
            AudioSettings.numBuffers = numBuffers;
        }
    }
}
