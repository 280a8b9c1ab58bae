// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A distortion effect; its setting is kept as set.</summary>
    public sealed class AudioDistortionFilter : Behaviour
    {
        public float distortionLevel { get; set; }
    }
}
