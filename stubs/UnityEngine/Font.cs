// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public sealed class Font : Object
    {
        public Material material { get; set; }
        public string[] fontNames { get; set; } = new string[0];

        // No glyphs are loaded here, so the font holds no character.
        public bool HasCharacter(char c) { return false; }
    }
}
