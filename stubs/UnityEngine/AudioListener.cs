// A plain stand-in for the Unity engine: only what the blocks call.
using System;

namespace UnityEngine
{
    /// <summary>The listener. Its settings are kept; with no audio device its output is silence.</summary>
    public sealed class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
        public AudioVelocityUpdateMode velocityUpdateMode { get; set; }

        public static void GetOutputData(float[] samples, int channel)
        {
            Array.Clear(samples, 0, samples.Length);
        }

        public static void GetSpectrumData(float[] samples, int channel, FFTWindow window)
        {
            Array.Clear(samples, 0, samples.Length);
        }
    }
}
