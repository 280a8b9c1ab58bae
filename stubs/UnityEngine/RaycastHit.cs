// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>Where a ray hit; the body and transform come from the collider hit.</summary>
    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public Vector3 barycentricCoordinate { get; set; }
        public float distance { get; set; }
        public int triangleIndex { get; set; }
        public Vector2 textureCoord { get; set; }
        public Vector2 textureCoord2 { get; set; }
        public Vector2 lightmapCoord { get; set; }
        public Collider collider { get; set; }

        public Rigidbody rigidbody
        {
            get { return collider != null ? collider.attachedRigidbody : null; }
        }

        public Transform transform
        {
            get { return rigidbody != null ? rigidbody.transform : collider != null ? collider.transform : null; }
        }
    }
}
