// A plain stand-in for the Unity engine: only what the blocks call.
using System;
using System.Collections;

namespace UnityEngine
{
    /// <summary>A local notification: it keeps what is set.</summary>
    public sealed class LocalNotification
    {
        public static string defaultSoundName { get { return "default"; } }

        public DateTime fireDate { get; set; }
        public string timeZone { get; set; }
        public CalendarUnit repeatInterval { get; set; }
        public CalendarIdentifier repeatCalendar { get; set; }
        public string alertBody { get; set; }
        public string alertAction { get; set; }
        public bool hasAction { get; set; } = true;
        public string alertLaunchImage { get; set; }
        public int applicationIconBadgeNumber { get; set; }
        public string soundName { get; set; }
        public IDictionary userInfo { get; set; }
    }
}
