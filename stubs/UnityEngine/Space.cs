// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public enum Space
    {
        World = 0,
        Self = 1
    }
}
