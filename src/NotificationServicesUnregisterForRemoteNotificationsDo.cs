/*
 * Unregisters from remote notifications through
 * NotificationServices.UnregisterForRemoteNotifications when In is triggered, then activates the
 * default trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace  Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute(
    @"NotificationServices.UnregisterForRemoteNotifications()

")]
    [VisualLogicBlockAttribute("UnregisterForRemoteNotifications", "UnityEngine/NotificationServices",ParentName="NotificationServices Do")]
    public class  NotificationServicesUnregisterForRemoteNotificationsDo : LogicBlock
    {
        /// <summary>
        /// Only Exit is registered, as In has no error path.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
             RegisterOutputTrigger("Exit"); 
        }
            
    
        [EntryTrigger]
        public void In()
        {
        
         NotificationServices.UnregisterForRemoteNotifications();
        
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        
        /// <summary>
        /// True here goes with the ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
