// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>
    /// Both colours start white here; Unity starts them green and yellow-brown.
    /// </summary>
    public sealed class DetailPrototype
    {
        public GameObject prototype { get; set; }
        public Texture2D prototypeTexture { get; set; }
        public float minWidth { get; set; } = 1f;
        public float maxWidth { get; set; } = 2f;
        public float minHeight { get; set; } = 1f;
        public float maxHeight { get; set; } = 2f;
        public float noiseSpread { get; set; }
        public float bendFactor { get; set; }
        public Color healthyColor { get; set; } = Color.white;
        public Color dryColor { get; set; } = Color.white;
        public DetailRenderMode renderMode { get; set; }
        public bool usePrototypeMesh { get; set; }
    }
}
