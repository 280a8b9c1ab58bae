// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Notifications of one device: local ones are kept as scheduled and presented; no remote
    /// notification service answers, so none arrives and no device token is given.
    /// </summary>
    public sealed class NotificationServices
    {
        static readonly List<LocalNotification> scheduled = new List<LocalNotification>();
        static readonly List<LocalNotification> received = new List<LocalNotification>();

        public static int localNotificationCount { get { return received.Count; } }

        public static LocalNotification[] localNotifications { get { return received.ToArray(); } }

        public static LocalNotification[] scheduledLocalNotifications { get { return scheduled.ToArray(); } }

        public static int remoteNotificationCount { get { return 0; } }

        public static RemoteNotification[] remoteNotifications { get { return new RemoteNotification[0]; } }

        public static byte[] deviceToken { get { return new byte[0]; } }

        public static string registrationError { get { return null; } }

        public static RemoteNotificationType enabledRemoteNotificationTypes { get; private set; }

        public static LocalNotification GetLocalNotification(int index)
        {
            return received[index];
        }

        public static RemoteNotification GetRemoteNotification(int index)
        {
            return remoteNotifications[index];
        }

        public static void ScheduleLocalNotification(LocalNotification notification)
        {
            // The notification only joins the scheduled list and never moves to
            // localNotifications, whatever its fire date. This is unlike Unity on iOS, where a
            // scheduled notification appears among the received ones once it fires.
            scheduled.Add(notification);
        }

        /// <summary>Presents the notification at once: the app receives it.</summary>
        public static void PresentLocalNotificationNow(LocalNotification notification)
        {
            received.Add(notification);
        }

        public static void CancelLocalNotification(LocalNotification notification)
        {
            scheduled.Remove(notification);
        }

        public static void CancelAllLocalNotifications()
        {
            scheduled.Clear();
        }

        public static void ClearLocalNotifications()
        {
            received.Clear();
        }

        public static void ClearRemoteNotifications()
        {
        }

        public static void RegisterForRemoteNotificationTypes(RemoteNotificationType notificationTypes)
        {
            enabledRemoteNotificationTypes = notificationTypes;
        }

        public static void UnregisterForRemoteNotifications()
        {
            enabledRemoteNotificationTypes = RemoteNotificationType.None;
        }
    }
}
