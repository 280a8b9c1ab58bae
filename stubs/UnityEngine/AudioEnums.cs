// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public enum AudioRolloffMode { }

    public enum AudioVelocityUpdateMode { }

    public enum AudioSpeakerMode { }

    public enum AudioReverbPreset { }

    public enum FFTWindow { }
}
