// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>An echo effect; its settings are kept as set.</summary>
    public sealed class AudioEchoFilter : Behaviour
    {
        public float delay { get; set; }
        public float decayRatio { get; set; }
        public float dryMix { get; set; }
        public float wetMix { get; set; }
    }
}
