// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>The link an agent is on. The stand-in's agents are never on one, so it stays empty.</summary>
    public struct OffMeshLinkData
    {
        public bool valid { get; internal set; }
        public bool activated { get; internal set; }
        public OffMeshLinkType linkType { get; internal set; }
        public Vector3 startPos { get; internal set; }
        public Vector3 endPos { get; internal set; }
        public OffMeshLink offMeshLink { get; internal set; }
    }
}
