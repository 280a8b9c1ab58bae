// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>Draws a ParticleEmitter's particles.</summary>
    public class ParticleRenderer : Renderer
    {
        public ParticleRenderMode particleRenderMode { get; set; }
        public float lengthScale { get; set; } = 2f;
        public float velocityScale { get; set; }
        public float cameraVelocityScale { get; set; }
        public float maxParticleSize { get; set; } = 0.25f;
        public int uvAnimationXTile { get; set; } = 1;
        public int uvAnimationYTile { get; set; } = 1;
        public float uvAnimationCycles { get; set; } = 1f;
        public Rect[] uvTiles { get; set; } = new Rect[0];

        // The old misspelt name of maxParticleSize.
        public float maxPartileSize
        {
            get { return maxParticleSize; }
            set { maxParticleSize = value; }
        }
    }
}
