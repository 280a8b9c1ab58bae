// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>The places of a group of light probes.</summary>
    public class LightProbeGroup : Component
    {
        public Vector3[] probePositions { get; set; } = new Vector3[0];
    }
}
