// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A high-pass filter; its settings are kept as set.</summary>
    public sealed class AudioHighPassFilter : Behaviour
    {
        public float cutoffFrequency { get; set; }
        public float highpassResonaceQ { get; set; }
    }
}
