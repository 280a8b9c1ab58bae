// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections;

namespace UnityEngine
{
    public sealed class RemoteNotification
    {
        public int applicationIconBadgeNumber { get; internal set; }

        public string soundName { get; internal set; }

        public IDictionary userInfo { get; internal set; }
    }
}
