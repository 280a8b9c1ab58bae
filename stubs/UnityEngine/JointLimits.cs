// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public struct JointLimits
    {
        public float min;
        public float minBounce;
        public float max;
        public float maxBounce;
    }
}
