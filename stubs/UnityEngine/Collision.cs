// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections;

namespace UnityEngine
{
    /// <summary>A contact between two bodies; the object parts come from the collider touched.</summary>
    public class Collision : IEnumerable
    {
        public Vector3 relativeVelocity { get; set; }
        public Collider collider { get; set; }
        public ContactPoint[] contacts { get; set; } = new ContactPoint[0];
        public Vector3 impactForceSum { get; set; }
        public Vector3 frictionForceSum { get; set; }

        public Rigidbody rigidbody
        {
            get { return collider != null ? collider.attachedRigidbody : null; }
        }

        public Transform transform
        {
            get { return rigidbody != null ? rigidbody.transform : collider != null ? collider.transform : null; }
        }

        public GameObject gameObject
        {
            get { return collider != null ? collider.gameObject : null; }
        }

        public IEnumerator GetEnumerator()
        {
            return contacts.GetEnumerator();
        }
    }
}
