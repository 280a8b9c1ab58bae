// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public struct SoftJointLimit
    {
        public float limit;
        public float spring;
        public float damper;
        public float bounciness;
    }
}
