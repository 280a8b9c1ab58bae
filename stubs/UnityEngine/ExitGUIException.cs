// A plain stand-in for the Unity engine: only what the blocks call.
using System;

namespace UnityEngine
{
    public sealed class ExitGUIException : Exception
    {
    }
}
