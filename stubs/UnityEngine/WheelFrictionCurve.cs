// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public struct WheelFrictionCurve
    {
        public float extremumSlip;
        public float extremumValue;
        public float asymptoteSlip;
        public float asymptoteValue;
        public float stiffness;
    }
}
