// A plain stand-in for the Unity engine: only what the blocks call.
using System;

namespace UnityEngine
{
    public class PlayerPrefsException : Exception
    {
        public PlayerPrefsException()
        {
        }

        public PlayerPrefsException(string message) : base(message)
        {
        }

        public PlayerPrefsException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
