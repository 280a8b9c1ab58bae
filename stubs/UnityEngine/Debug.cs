// A plain stand-in for the Unity engine: only what the blocks call.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Logging writes to the console and hands the message to the log callbacks registered on
    /// Application. There is no scene view to draw lines in and no editor to pause.
    /// </summary>
    public sealed class Debug
    {
        public static bool isDebugBuild
        {
#if DEBUG
            get { return true; }
#else
            get { return false; }
#endif
        }

        public static void Log(object message)
        {
            Write(message, LogType.Log);
        }

        public static void Log(object message, Object context)
        {
            Write(message, LogType.Log);
        }

        public static void LogWarning(object message)
        {
            Write(message, LogType.Warning);
        }

        public static void LogWarning(object message, Object context)
        {
            Write(message, LogType.Warning);
        }

        public static void LogError(object message)
        {
            Write(message, LogType.Error);
        }

        public static void LogError(object message, Object context)
        {
            Write(message, LogType.Error);
        }

        static void Write(object message, LogType type)
        {
            string text = message == null ? "Null" : message.ToString();
            if (type == LogType.Error)
                Console.Error.WriteLine(text);
            else
                Console.WriteLine(text);
            Application.CallLogCallbacks(text, StackTraceUtility.ExtractStackTrace(), type);
        }

        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration, bool depthTest)
        {
        }

        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration)
        {
        }

        public static void DrawLine(Vector3 start, Vector3 end, Color color)
        {
        }

        public static void DrawLine(Vector3 start, Vector3 end)
        {
        }

        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration, bool depthTest)
        {
        }

        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration)
        {
        }

        public static void DrawRay(Vector3 start, Vector3 dir, Color color)
        {
        }

        public static void DrawRay(Vector3 start, Vector3 dir)
        {
        }

        public static void Break()
        {
        }

        public static void DebugBreak()
        {
        }
    }
}
