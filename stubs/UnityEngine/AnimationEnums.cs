// A plain stand-in for the Unity engine: the enumerations of the animation part, only what is used.
namespace UnityEngine
{
    public enum WrapMode
    {
        Default,
        Once,
        Loop,
        PingPong,
        ClampForever
    }

    public enum PlayMode
    {
        StopSameLayer,
        StopAll
    }

    public enum QueueMode
    {
        CompleteOthers,
        PlayNow
    }

    public enum AnimationPlayMode
    {
    }

    public enum AnimationBlendMode
    {
    }

    public enum AnimationCullingType
    {
    }

    public enum ParticleRenderMode
    {
    }

    public enum ParticleSystemRenderMode
    {
    }
}
