// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>An accelerometer reading. There is no accelerometer here, so none is measured.</summary>
    public struct AccelerationEvent
    {
        public Vector3 acceleration { get; set; }

        public float deltaTime { get; set; }
    }
}
