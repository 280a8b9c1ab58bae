/*
 * Exposes the static NotificationServices.localNotifications array through a single output
 * variable whose value is fetched from Unity on each read instead of being stored in the block.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return localNotifications (LocalNotification[]) property of NotificationServices")]
    [VisualLogicBlock("localNotifications", "UnityEngine/NotificationServices", ParentName = "NotificationServices Get")]
    public class NotificationServiceslocalNotificationsGet : LogicBlock
    {
        #region Output variables parameters

        [Parameter(VariableType.VariableOut, typeof(UnityEngine.LocalNotification[]), Name = "localNotifications")]
        [ParameterEvents(OnGetValueDelegate = "localNotificationsOut_onGetValue")]
        public Variable localNotifications ;

        /// <summary>
        /// Runs on each read of the output and hands over whatever array the property returns; no
        /// field keeps a copy of it.
        /// </summary>
        public void localNotificationsOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.NotificationServices.localNotifications;
        }

        #endregion
    }
}
