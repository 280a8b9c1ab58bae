// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>How a ParticleEmitter's particles change over their life.</summary>
    public class ParticleAnimator : Component
    {
        public bool doesAnimateColor { get; set; } = true;
        public Color[] colorAnimation { get; set; } = new Color[5];
        public Vector3 worldRotationAxis { get; set; }
        public Vector3 localRotationAxis { get; set; }
        public float sizeGrow { get; set; }
        public Vector3 rndForce { get; set; }
        public Vector3 force { get; set; }
        public float damping { get; set; } = 1f;
        public bool autodestruct { get; set; }
    }
}
