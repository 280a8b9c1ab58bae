// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>A cloth that no physics moves: its settings and the colliders it is attached to are kept.</summary>
    public class InteractiveCloth : Cloth
    {
        readonly List<Collider> attached = new List<Collider>();

        public Mesh mesh { get; set; }
        public float friction { get; set; } = 0.5f;
        public float density { get; set; } = 1f;
        public float pressure { get; set; }
        public float collisionResponse { get; set; }
        public float tearFactor { get; set; }
        public float attachmentTearFactor { get; set; } = 0.5f;
        public float attachmentResponse { get; set; }

        public bool isTeared
        {
            get { return false; }
        }

        public void AddForceAtPosition(Vector3 force, Vector3 position, float radius, ForceMode mode = ForceMode.Force)
        {
        }

        public void AttachToCollider(Collider collider, bool tearable = false, bool twoWayInteraction = false)
        {
            if (!attached.Contains(collider))
                attached.Add(collider);
        }

        public void DetachFromCollider(Collider collider)
        {
            attached.Remove(collider);
        }
    }
}
