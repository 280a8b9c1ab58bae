// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A call that a clip makes at a time of its playback.</summary>
    public sealed class AnimationEvent
    {
        public float time { get; set; }
        public string functionName { get; set; } = "";
        public string stringParameter { get; set; } = "";
        public float floatParameter { get; set; }
        public int intParameter { get; set; }
        public Object objectReferenceParameter { get; set; }
        public SendMessageOptions messageOptions { get; set; }

        // Only an event fired by a playing clip has a state; none fires here.
        public AnimationState animationState
        {
            get { return null; }
        }
    }
}
