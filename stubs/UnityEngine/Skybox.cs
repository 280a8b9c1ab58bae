// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A camera's own sky material.</summary>
    public class Skybox : Behaviour
    {
        public Material material { get; set; }
    }
}
