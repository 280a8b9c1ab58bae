// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;

        public Vector3 extents
        {
            get { return size * 0.5f; }
            set { size = value * 2f; }
        }

        public override Bounds bounds
        {
            get { return WorldBounds(center, size); }
        }
    }
}
