// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>Levels of detail of an object; its settings keep what is set. No levels are given.</summary>
    public class LODGroup : Component
    {
        public Vector3 localReferencePoint { get; set; }
        public float size { get; set; } = 1f;
        public int lodCount { get { return 0; } }
    }
}
