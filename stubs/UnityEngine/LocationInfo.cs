// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A location reading. There is no location device here, so the last reading is empty.</summary>
    public struct LocationInfo
    {
        public float latitude { get; set; }

        public float longitude { get; set; }

        public float altitude { get; set; }

        public float horizontalAccuracy { get; set; }

        public float verticalAccuracy { get; set; }

        public double timestamp { get; set; }
    }
}
