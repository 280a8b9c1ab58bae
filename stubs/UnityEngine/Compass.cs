// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>The compass. There is none here: the switch is kept, there is no heading.</summary>
    public sealed class Compass
    {
        public bool enabled { get; set; }

        public float magneticHeading
        {
            get { return 0f; }
        }

        public float trueHeading
        {
            get { return 0f; }
        }

        public Vector3 rawVector
        {
            get { return Vector3.zero; }
        }

        public double timestamp
        {
            get { return 0d; }
        }
    }
}
