// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public sealed class GUITexture : GUIElement
    {
        public Color color { get; set; } = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        public Texture texture { get; set; }
        public Rect pixelInset { get; set; }

        // There is no screen here, so the texture covers just its pixel inset.
        public override Rect GetScreenRect(Camera camera) { return pixelInset; }
    }
}
