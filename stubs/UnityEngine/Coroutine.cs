// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections;

namespace UnityEngine
{
    /// <summary>A started coroutine. There is no game loop in the stand-in, so it only records what is pending.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal Coroutine(string methodName, IEnumerator routine)
        {
            MethodName = methodName;
            Routine = routine;
        }

        internal string MethodName { get; }

        internal IEnumerator Routine { get; }
    }
}
