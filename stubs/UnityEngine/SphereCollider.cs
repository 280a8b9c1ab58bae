// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;

        /// <summary>The sphere keeps its shape: it is scaled by the largest axis of the object's scale.</summary>
        public override Bounds bounds
        {
            get
            {
                var scale = transform.lossyScale;
                float r = radius * Mathf.Max(Mathf.Abs(scale.x), Mathf.Max(Mathf.Abs(scale.y), Mathf.Abs(scale.z)));
                return new Bounds(transform.TransformPoint(center), Vector3.one * (2f * r));
            }
        }
    }
}
