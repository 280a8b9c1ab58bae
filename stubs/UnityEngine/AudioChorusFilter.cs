// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A chorus effect; its settings are kept as set.</summary>
    public sealed class AudioChorusFilter : Behaviour
    {
        public float dryMix { get; set; }
        public float wetMix1 { get; set; }
        public float wetMix2 { get; set; }
        public float wetMix3 { get; set; }
        public float delay { get; set; }
        public float rate { get; set; }
        public float depth { get; set; }
        public float feedback { get; set; }
    }
}
