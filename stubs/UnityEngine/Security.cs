// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>Web player socket security. There is no network here, so no policy can be fetched.</summary>
    public sealed class Security
    {
        public static bool PrefetchSocketPolicy(string ip, int atPort, int timeout)
        {
            return false;
        }

        public static bool PrefetchSocketPolicy(string ip, int atPort)
        {
            return PrefetchSocketPolicy(ip, atPort, 3000);
        }
    }
}
