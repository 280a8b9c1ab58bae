// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public class ConstantForce : Behaviour
    {
        public Vector3 force { get; set; }
        public Vector3 relativeForce { get; set; }
        public Vector3 torque { get; set; }
        public Vector3 relativeTorque { get; set; }
    }
}
