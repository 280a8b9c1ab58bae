// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>
    /// The download cache. Nothing can be downloaded here, so nothing is ever cached; the settings
    /// are kept. Authorize is a licence check: it answers no, always.
    /// </summary>
    public sealed class Caching
    {
        public static bool enabled { get; set; } = true;

        public static int expirationDelay { get; set; } = 150 * 24 * 60 * 60;

        public static long maximumAvailableDiskSpace { get; set; } = 4L * 1024 * 1024 * 1024;

        public static long spaceOccupied
        {
            get { return 0; }
        }

        public static long spaceFree
        {
            get { return maximumAvailableDiskSpace - spaceOccupied; }
        }

        public static bool ready
        {
            get { return true; }
        }

        public static bool Authorize(string name, string domain, long size, int expiration, string signature)
        {
            return false;
        }

        public static bool Authorize(string name, string domain, long size, string signature)
        {
            return false;
        }

        public static bool CleanCache()
        {
            return true;
        }

        public static bool IsVersionCached(string url, int version)
        {
            return false;
        }

        public static bool MarkAsUsed(string url, int version)
        {
            return false;
        }

        public static void SetNoBackupFlag(string url, int version)
        {
        }

        public static void ResetNoBackupFlag(string url, int version)
        {
        }
    }
}
