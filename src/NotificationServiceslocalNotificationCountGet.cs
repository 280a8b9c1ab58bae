/*
 * Exposes the static NotificationServices.localNotificationCount as the output of a visual logic
 * block. Nothing is cached: the property is read again each time the output is asked for.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [VisualLogicBlockDescription("Return localNotificationCount (Int32) property of NotificationServices")]
    [VisualLogicBlock("localNotificationCount", "UnityEngine/NotificationServices", ParentName = "NotificationServices Get")]
    public class NotificationServiceslocalNotificationCountGet : LogicBlock
    {
        #region Output variables parameters

        /// <summary>
        /// The OnGetValueDelegate string names the handler method below, so the two must be renamed
        /// together.
        /// </summary>
        [Parameter(VariableType.VariableOut, typeof(Int32), Name = "localNotificationCount")]
        [ParameterEvents(OnGetValueDelegate = "localNotificationCountOut_onGetValue")]
        public Variable localNotificationCount ;

        public void localNotificationCountOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.NotificationServices.localNotificationCount;
        }

        #endregion
    }
}
