// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public sealed class SplatPrototype
    {
        public Texture2D texture { get; set; }
        public Vector2 tileSize { get; set; } = new Vector2(15f, 15f);
        public Vector2 tileOffset { get; set; }
    }
}
