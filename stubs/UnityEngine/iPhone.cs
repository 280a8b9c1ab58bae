// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>The iPhone. This is no iPhone: its generation is unknown and there is no backup to flag.</summary>
    public sealed class iPhone
    {
        public static iPhoneGeneration generation
        {
            get { return iPhoneGeneration.Unknown; }
        }

        public static void SetNoBackupFlag(string path)
        {
        }

        public static void ResetNoBackupFlag(string path)
        {
        }
    }
}
