// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public sealed class GUIText : GUIElement
    {
        public string text { get; set; } = "";
        public Material material { get; set; }
        public Vector2 pixelOffset { get; set; }
        public Font font { get; set; }
        public TextAlignment alignment { get; set; }
        public TextAnchor anchor { get; set; }
        public float lineSpacing { get; set; } = 1f;
        public float tabSize { get; set; } = 4f;
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
    }
}
