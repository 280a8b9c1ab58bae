// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A handle to a render texture's colour or depth buffer.</summary>
    public struct RenderBuffer
    {
        internal RenderTexture texture;
        internal bool depth;
    }
}
