// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A particle of a ParticleEmitter.</summary>
    public struct Particle
    {
        public Vector3 position { get; set; }
        public Vector3 velocity { get; set; }
        public float energy { get; set; }
        public float size { get; set; }
        public float rotation { get; set; }
        public float angularVelocity { get; set; }
        public Color color { get; set; }
    }
}
