// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public sealed class TreePrototype
    {
        public GameObject prefab { get; set; }
        public float bendFactor { get; set; }
    }
}
