// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A hinge that no physics turns: its settings are kept, its angle and velocity stay at rest.</summary>
    public class HingeJoint : Joint
    {
        public JointMotor motor { get; set; }
        public JointLimits limits { get; set; }
        public JointSpring spring { get; set; }
        public bool useMotor { get; set; }
        public bool useLimits { get; set; }
        public bool useSpring { get; set; }

        public float velocity
        {
            get { return 0f; }
        }

        public float angle
        {
            get { return 0f; }
        }
    }
}
