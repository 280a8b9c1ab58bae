// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public struct JointDrive
    {
        public JointDriveMode mode;
        public float positionSpring;
        public float positionDamper;
        public float maximumForce;
    }
}
