// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A background operation. Work here happens at once, so an operation is done when it is made.</summary>
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone
        {
            get { return true; }
        }

        public float progress
        {
            get { return 1f; }
        }

        public int priority { get; set; }
    }
}
