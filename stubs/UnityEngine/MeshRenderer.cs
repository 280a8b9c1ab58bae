// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public class MeshRenderer : Renderer
    {
    }
}
