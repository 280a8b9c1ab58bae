// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>The gyroscope. There is none here: the switch and interval are kept, every reading is at rest.</summary>
    public sealed class Gyroscope
    {
        internal Gyroscope()
        {
        }

        public bool enabled { get; set; }

        public float updateInterval { get; set; } = 0.1f;

        public Vector3 rotationRate
        {
            get { return Vector3.zero; }
        }

        public Vector3 rotationRateUnbiased
        {
            get { return Vector3.zero; }
        }

        public Vector3 gravity
        {
            get { return Vector3.zero; }
        }

        public Vector3 userAcceleration
        {
            get { return Vector3.zero; }
        }

        public Quaternion attitude
        {
            get { return Quaternion.identity; }
        }
    }
}
