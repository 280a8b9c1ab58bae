// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>
    /// A controller in an empty world: a move places the transform where the motion takes it, as
    /// nothing stops it, and it is never grounded.
    /// </summary>
    public class CharacterController : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public float slopeLimit { get; set; } = 45f;
        public float stepOffset { get; set; } = 0.3f;
        public bool detectCollisions { get; set; } = true;
        public Vector3 velocity { get; private set; }
        public CollisionFlags collisionFlags { get; private set; }

        public bool isGrounded
        {
            get { return false; }
        }

        public CollisionFlags Move(Vector3 motion)
        {
            transform.position += motion;
            velocity = motion / Time.deltaTime;
            collisionFlags = CollisionFlags.None;
            return collisionFlags;
        }

        /// <summary>Moves at the speed across the ground (its y is left out) while gravity pulls for one frame.</summary>
        public bool SimpleMove(Vector3 speed)
        {
            Move((new Vector3(speed.x, 0f, speed.z) + Physics.gravity * Time.deltaTime) * Time.deltaTime);
            return isGrounded;
        }
    }
}
