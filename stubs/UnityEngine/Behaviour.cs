// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }
}
