// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public sealed class GUILayer : Behaviour
    {
        // The last enabled GUI element whose screen rect holds the point, or null.
        public GUIElement HitTest(Vector3 screenPosition)
        {
            GUIElement hit = null;
            foreach (Object element in FindObjectsOfType(typeof(GUIElement)))
                if (((GUIElement)element).enabled && ((GUIElement)element).HitTest(screenPosition))
                    hit = (GUIElement)element;
            return hit;
        }
    }
}
