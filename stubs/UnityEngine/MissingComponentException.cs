// A plain stand-in for the Unity engine: only what the blocks call.
using System;

namespace UnityEngine
{
    public class MissingComponentException : Exception
    {
        public MissingComponentException()
        {
        }

        public MissingComponentException(string message) : base(message)
        {
        }

        public MissingComponentException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
