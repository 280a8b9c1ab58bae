// A plain stand-in for the Unity engine's Time: only what the math types need so far (the platform
// part owns this type and adds the rest). No frames run here, so a frame lasts one fixed step.
namespace UnityEngine
{
    public sealed class Time
    {
        public static float deltaTime { get { return 0.02f; } }
    }
}
