// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A portal that lets sight through while open.</summary>
    public class OcclusionPortal : Component
    {
        public bool open { get; set; } = true;
    }
}
