/*
 * Publishes the static NotificationServices.scheduledLocalNotifications array as the single output
 * of a getter block, reading the property afresh whenever the value is requested.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return scheduledLocalNotifications (LocalNotification[]) property of NotificationServices")]
    [VisualLogicBlock("scheduledLocalNotifications", "UnityEngine/NotificationServices", ParentName = "NotificationServices Get")]
    public class NotificationServicesscheduledLocalNotificationsGet : LogicBlock
    {
        #region Output variables parameters

        /// <summary>
        /// The OnGetValueDelegate string points at the handler method below by name, so renaming
        /// one of them requires changing the other.
        /// </summary>
        [Parameter(VariableType.VariableOut, typeof(UnityEngine.LocalNotification[]), Name = "scheduledLocalNotifications")]
        [ParameterEvents(OnGetValueDelegate = "scheduledLocalNotificationsOut_onGetValue")]
        public Variable scheduledLocalNotifications ;

        public void scheduledLocalNotificationsOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.NotificationServices.scheduledLocalNotifications;
        }

        #endregion
    }
}
