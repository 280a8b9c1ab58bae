// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public sealed class GUISettings
    {
        public bool doubleClickSelectsWord { get; set; } = true;
        public bool tripleClickSelectsLine { get; set; } = true;
        public Color cursorColor { get; set; } = Color.white;
        public float cursorFlashSpeed { get; set; } = -1f;
        public Color selectionColor { get; set; } = new Color(0.5f, 0.5f, 1f);
    }
}
