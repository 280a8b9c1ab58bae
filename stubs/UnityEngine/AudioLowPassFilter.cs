// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A low-pass filter; its settings are kept as set.</summary>
    public sealed class AudioLowPassFilter : Behaviour
    {
        public float cutoffFrequency { get; set; }
        public float lowpassResonaceQ { get; set; }
    }
}
