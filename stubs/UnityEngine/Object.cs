// A plain stand-in for the Unity engine's Object: only what the blocks call.
namespace UnityEngine
{
    public class Object
    {
    }
}
