// A plain stand-in for the Unity engine: only what the blocks call.
using System;

namespace UnityEngine
{
    /// <summary>A sound source. It keeps what is set; isPlaying follows Play, PlayOneShot, Pause and Stop.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public float time { get; set; }
        public int timeSamples { get; set; }
        public int priority { get; set; }
        public float panLevel { get; set; }
        public float pan { get; set; }
        public float spread { get; set; }
        public float dopplerLevel { get; set; }
        public float minDistance { get; set; }
        public float maxDistance { get; set; }
        public AudioRolloffMode rolloffMode { get; set; }
        public bool playOnAwake { get; set; }
        public bool ignoreListenerVolume { get; set; }
        public bool bypassEffects { get; set; }
        public AudioVelocityUpdateMode velocityUpdateMode { get; set; }
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Play(ulong delay)
        {
            isPlaying = true;
        }

        public void PlayOneShot(AudioClip clip)
        {
            isPlaying = true;
        }

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            isPlaying = true;
        }

        public void Pause()
        {
            isPlaying = false;
        }

        public void Stop()
        {
            isPlaying = false;
        }

        /// <summary>No audio device: the output is silence.</summary>
        public void GetOutputData(float[] samples, int channel)
        {
            Array.Clear(samples, 0, samples.Length);
        }

        /// <summary>No audio device: the spectrum is silence.</summary>
        public void GetSpectrumData(float[] samples, int channel, FFTWindow window)
        {
            Array.Clear(samples, 0, samples.Length);
        }

        /// <summary>Plays the clip on a new game object at the position.</summary>
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            PlayClipAtPoint(clip, position, 1f);
        }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume)
        {
            var go = new GameObject("One shot audio");
            go.transform.position = position;
            var source = go.AddComponent<AudioSource>();
            source.clip = clip;
            source.volume = volume;
            source.Play();
        }
    }
}
