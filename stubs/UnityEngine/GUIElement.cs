// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public class GUIElement : Behaviour
    {
        public bool HitTest(Vector3 screenPosition) { return HitTest(screenPosition, null); }
        public bool HitTest(Vector3 screenPosition, Camera camera) { return GetScreenRect(camera).Contains(screenPosition); }

        public Rect GetScreenRect() { return GetScreenRect(null); }

        // Nothing is drawn without a renderer, so a plain element covers no area.
        public virtual Rect GetScreenRect(Camera camera) { return new Rect(); }
    }
}
