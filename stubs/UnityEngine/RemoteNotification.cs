// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections;

namespace UnityEngine
{
    public sealed class RemoteNotification
    {
        public string alertBody { get; internal set; }

        public bool hasAction { get; internal set; }

        public int applicationIconBadgeNumber { get; internal set; }

        public string soundName { get; internal set; }

        public IDictionary userInfo { get; internal set; }
    }
}
