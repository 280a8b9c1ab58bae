// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        /// <summary>The axis of the capsule's height: 0 is X, 1 is Y, 2 is Z.</summary>
        public int direction { get; set; } = 1;

        public override Bounds bounds
        {
            get
            {
                var size = Vector3.one * (2f * radius);
                size[direction] = Mathf.Max(height, 2f * radius);
                return WorldBounds(center, size);
            }
        }
    }
}
