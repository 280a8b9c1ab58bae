// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>
    /// A body that no physics world moves: properties keep what is set, forces change the velocities
    /// as one fixed step would, and the Move calls place the transform.
    /// </summary>
    public class Rigidbody : Component
    {
        bool sleeping;

        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public float mass { get; set; } = 1f;
        public float drag { get; set; }
        public float angularDrag { get; set; } = 0.05f;
        public bool useGravity { get; set; } = true;
        public bool isKinematic { get; set; }
        public bool freezeRotation { get; set; }
        public RigidbodyConstraints constraints { get; set; }
        public CollisionDetectionMode collisionDetectionMode { get; set; }
        public RigidbodyInterpolation interpolation { get; set; }
        public Vector3 centerOfMass { get; set; }
        public Vector3 inertiaTensor { get; set; } = Vector3.one;
        public Quaternion inertiaTensorRotation { get; set; } = Quaternion.identity;
        public bool detectCollisions { get; set; } = true;
        public bool useConeFriction { get; set; }
        public int solverIterationCount { get; set; } = 6;
        public float sleepVelocity { get; set; } = 0.14f;
        public float sleepAngularVelocity { get; set; } = 0.14f;
        public float maxAngularVelocity { get; set; } = 7f;

        public Vector3 worldCenterOfMass
        {
            get { return transform.TransformPoint(centerOfMass); }
        }

        public Vector3 position
        {
            get { return transform.position; }
            set { transform.position = value; }
        }

        public Quaternion rotation
        {
            get { return transform.rotation; }
            set { transform.rotation = value; }
        }

        public void SetMaxAngularVelocity(float a)
        {
            maxAngularVelocity = a;
        }

        /// <summary>The velocity change that the force gives in one fixed step, by the mode.</summary>
        static Vector3 Change(Vector3 force, ForceMode mode, Vector3 inertia)
        {
            switch (mode)
            {
                case ForceMode.Acceleration: return force * Time.deltaTime;
                case ForceMode.Impulse: return Divide(force, inertia);
                case ForceMode.VelocityChange: return force;
                default: return Divide(force, inertia) * Time.deltaTime;
            }
        }

        static Vector3 Divide(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x / b.x, a.y / b.y, a.z / b.z);
        }

        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force)
        {
            sleeping = false;
            // Unlike Unity, which applies forces in the next physics step, the velocity changes
            // here at once, even when isKinematic is set; a force of 10 on mass 2 with deltaTime
            // 0.02 adds 0.1.
            velocity += Change(force, mode, new Vector3(mass, mass, mass));
        }

        public void AddForce(float x, float y, float z, ForceMode mode = ForceMode.Force)
        {
            AddForce(new Vector3(x, y, z), mode);
        }

        public void AddRelativeForce(Vector3 force, ForceMode mode = ForceMode.Force)
        {
            AddForce(transform.TransformDirection(force), mode);
        }

        public void AddRelativeForce(float x, float y, float z, ForceMode mode = ForceMode.Force)
        {
            AddRelativeForce(new Vector3(x, y, z), mode);
        }

        public void AddTorque(Vector3 torque, ForceMode mode = ForceMode.Force)
        {
            sleeping = false;
            angularVelocity += Change(torque, mode, inertiaTensor);
        }

        public void AddTorque(float x, float y, float z, ForceMode mode = ForceMode.Force)
        {
            AddTorque(new Vector3(x, y, z), mode);
        }

        public void AddRelativeTorque(Vector3 torque, ForceMode mode = ForceMode.Force)
        {
            AddTorque(transform.TransformDirection(torque), mode);
        }

        public void AddRelativeTorque(float x, float y, float z, ForceMode mode = ForceMode.Force)
        {
            AddRelativeTorque(new Vector3(x, y, z), mode);
        }

        public void AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode = ForceMode.Force)
        {
            AddForce(force, mode);
            AddTorque(Vector3.Cross(position - worldCenterOfMass, force), mode);
        }

        /// <summary>Pushes the body away from the explosion, the force falling off to nothing at the radius.</summary>
        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier = 0f, ForceMode mode = ForceMode.Force)
        {
            var from = explosionPosition - Vector3.up * upwardsModifier;
            var offset = worldCenterOfMass - from;
            float distance = offset.magnitude;
            if (explosionRadius > 0f && distance > explosionRadius)
                return;
            float falloff = explosionRadius > 0f ? 1f - distance / explosionRadius : 1f;
            AddForce(offset.normalized * (explosionForce * falloff), mode);
        }

        public void MovePosition(Vector3 position)
        {
            // The transform moves at once here; Unity moves the body in the next physics step.
            transform.position = position;
        }

        public void MoveRotation(Quaternion rot)
        {
            transform.rotation = rot;
        }

        public void Sleep()
        {
            sleeping = true;
        }

        public void WakeUp()
        {
            sleeping = false;
        }

        public bool IsSleeping()
        {
            // Only Sleep, WakeUp and the Add calls change this; unlike in Unity, a slow body never
            // falls asleep on its own.
            return sleeping;
        }

        /// <summary>The mass of the density over the volume of the body's colliders' bounds.</summary>
        public void SetDensity(float density)
        {
            float volume = 0f;
            foreach (var collider in GetComponents<Collider>())
            {
                // Each collider counts as its world bounds box, so a sphere of radius 0.5 adds 1
                // where its shape in Unity holds about 0.52.
                var size = collider.bounds.size;
                volume += size.x * size.y * size.z;
            }
            if (volume > 0f)
                mass = density * volume;
        }

        public Vector3 GetPointVelocity(Vector3 worldPoint)
        {
            return velocity + Vector3.Cross(angularVelocity, worldPoint - worldCenterOfMass);
        }

        public Vector3 GetRelativePointVelocity(Vector3 relativePoint)
        {
            return GetPointVelocity(transform.TransformPoint(relativePoint));
        }

        /// <summary>The nearest point of the body's colliders' bounds; the body's position without colliders.</summary>
        public Vector3 ClosestPointOnBounds(Vector3 position)
        {
            var colliders = GetComponents<Collider>();
            if (colliders.Length == 0)
                return transform.position;
            var bounds = colliders[0].bounds;
            foreach (var collider in colliders)
                bounds.Encapsulate(collider.bounds);
            return Collider.ClosestPoint(bounds, position);
        }

        public bool SweepTest(Vector3 direction, out RaycastHit hitInfo, float distance = float.PositiveInfinity)
        {
            hitInfo = default(RaycastHit);
            // Always a miss here; Unity sweeps the colliders through the scene.
            return false;
        }

        public RaycastHit[] SweepTestAll(Vector3 direction, float distance = float.PositiveInfinity)
        {
            return new RaycastHit[0];
        }
    }
}
