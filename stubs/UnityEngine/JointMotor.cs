// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public struct JointMotor
    {
        public float targetVelocity;
        public float force;
        public bool freeSpin;
    }
}
