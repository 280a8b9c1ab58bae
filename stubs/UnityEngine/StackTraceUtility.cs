// A plain stand-in for the Unity engine: only what the blocks call.
using System;
using System.Diagnostics;

namespace UnityEngine
{
    public sealed class StackTraceUtility
    {
        /// <summary>The caller's stack, one frame a line.</summary>
        public static string ExtractStackTrace()
        {
            return new StackTrace(1, true).ToString();
        }

        /// <summary>An exception's type, message and stack; anything else gives an empty string.</summary>
        public static string ExtractStringFromException(object exception)
        {
            var e = exception as Exception;
            return e == null ? "" : e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace;
        }
    }
}
