// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>What a controller's move touched; the object parts come from the collider touched.</summary>
    public class ControllerColliderHit
    {
        public CharacterController controller { get; set; }
        public Collider collider { get; set; }
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public Vector3 moveDirection { get; set; }
        public float moveLength { get; set; }

        public Rigidbody rigidbody
        {
            get { return collider != null ? collider.attachedRigidbody : null; }
        }

        public GameObject gameObject
        {
            get { return collider != null ? collider.gameObject : null; }
        }

        public Transform transform
        {
            get { return collider != null ? collider.transform : null; }
        }
    }
}
