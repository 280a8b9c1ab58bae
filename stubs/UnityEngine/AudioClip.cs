// A plain stand-in for the Unity engine: only what the blocks call.
using System;

namespace UnityEngine
{
    /// <summary>Sound data: samples frames of channels interleaved values at frequency Hz.</summary>
    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);

        float[] data = new float[0];

        public int samples { get; private set; }
        public int channels { get; private set; }
        public int frequency { get; private set; }
        public bool isReadyToPlay { get { return true; } }

        public float length
        {
            get { return frequency == 0 ? 0f : (float)samples / frequency; }
        }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool _3D, bool stream)
        {
            return Create(name, lengthSamples, channels, frequency, _3D, stream, null, null);
        }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool _3D, bool stream,
            PCMReaderCallback pcmreadercallback)
        {
            return Create(name, lengthSamples, channels, frequency, _3D, stream, pcmreadercallback, null);
        }

        /// <summary>A reader callback fills the new clip's data, read from position 0.</summary>
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool _3D, bool stream,
            PCMReaderCallback pcmreadercallback, PCMSetPositionCallback pcmsetpositioncallback)
        {
            var clip = new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency };
            clip.data = new float[lengthSamples * channels];
            if (pcmsetpositioncallback != null)
                pcmsetpositioncallback(0);
            if (pcmreadercallback != null)
                pcmreadercallback(clip.data);
            return clip;
        }

        /// <summary>Copies the clip's values from the sample frame offsetSamples into data.</summary>
        public void GetData(float[] data, int offsetSamples)
        {
            int start = offsetSamples * channels;
            Array.Copy(this.data, start, data, 0, Math.Max(0, Math.Min(data.Length, this.data.Length - start)));
        }

        /// <summary>Copies data into the clip from the sample frame offsetSamples.</summary>
        public void SetData(float[] data, int offsetSamples)
        {
            int start = offsetSamples * channels;
            Array.Copy(data, 0, this.data, start, Math.Max(0, Math.Min(data.Length, this.data.Length - start)));
        }
    }
}
