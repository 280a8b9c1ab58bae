// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public class SpringJoint : Joint
    {
        public float spring { get; set; } = 2f;
        public float damper { get; set; } = 0.2f;
        public float minDistance { get; set; }
        public float maxDistance { get; set; }
    }
}
