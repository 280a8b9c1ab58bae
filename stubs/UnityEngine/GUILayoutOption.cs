// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    // An option that carries its kind and value; GUILayoutUtility.GetRect applies it.
    public sealed class GUILayoutOption
    {
        internal enum Type { fixedWidth, fixedHeight, minWidth, maxWidth, minHeight, maxHeight, stretchWidth, stretchHeight }

        internal Type type;
        internal object value;

        internal GUILayoutOption(Type type, object value)
        {
            this.type = type;
            this.value = value;
        }
    }
}
