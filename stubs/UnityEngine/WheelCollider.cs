// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A wheel with no ground under it: it keeps its settings and touches nothing.</summary>
    public class WheelCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float suspensionDistance { get; set; } = 0.1f;
        public JointSpring suspensionSpring { get; set; }
        public WheelFrictionCurve forwardFriction { get; set; }
        public WheelFrictionCurve sidewaysFriction { get; set; }
        public float mass { get; set; } = 1f;
        public float motorTorque { get; set; }
        public float brakeTorque { get; set; }
        public float steerAngle { get; set; }

        public bool isGrounded
        {
            get { return false; }
        }

        public float rpm
        {
            get { return 0f; }
        }

        public bool GetGroundHit(out WheelHit hit)
        {
            hit = default(WheelHit);
            return false;
        }
    }
}
