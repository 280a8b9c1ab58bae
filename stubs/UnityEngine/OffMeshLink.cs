// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public sealed class OffMeshLink : Component
    {
        public bool activated { get; set; } = true;
        public float costOverride { get; set; } = -1f;

        /// <summary>No agent walks a link in the stand-in.</summary>
        public bool occupied { get { return false; } }
    }
}
