// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A shape in a world without physics: its bounds come from its shape and transform; rays miss it.</summary>
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public PhysicMaterial sharedMaterial { get; set; }

        public PhysicMaterial material
        {
            get { return sharedMaterial; }
            set { sharedMaterial = value; }
        }

        /// <summary>The rigidbody on the collider's object or its nearest parent.</summary>
        public Rigidbody attachedRigidbody
        {
            get
            {
                for (var t = transform; t != null; t = t.parent)
                {
                    var body = t.GetComponent<Rigidbody>();
                    if (body != null)
                        return body;
                }
                return null;
            }
        }

        public virtual Bounds bounds
        {
            get { return new Bounds(transform.position, Vector3.zero); }
        }

        public Vector3 ClosestPointOnBounds(Vector3 position)
        {
            return ClosestPoint(bounds, position);
        }

        internal static Vector3 ClosestPoint(Bounds bounds, Vector3 point)
        {
            return Vector3.Min(Vector3.Max(point, bounds.min), bounds.max);
        }

        public bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
        {
            hitInfo = default(RaycastHit);
            return false;
        }

        /// <summary>The world bounds of a box given in the collider's local space.</summary>
        internal Bounds WorldBounds(Vector3 center, Vector3 size)
        {
            var world = new Bounds(transform.TransformPoint(center), Vector3.zero);
            for (int i = 0; i < 8; i++)
            {
                var corner = new Vector3((i & 1) == 0 ? -0.5f : 0.5f, (i & 2) == 0 ? -0.5f : 0.5f, (i & 4) == 0 ? -0.5f : 0.5f);
                world.Encapsulate(transform.TransformPoint(center + Vector3.Scale(corner, size)));
            }
            return world;
        }
    }
}
