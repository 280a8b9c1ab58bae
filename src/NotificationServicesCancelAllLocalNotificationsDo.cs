/*
 * Cancels all local notifications through the static NotificationServices API when In is
 * triggered, then activates the default trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace  Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute(
    @"NotificationServices.CancelAllLocalNotifications()

")]
    [VisualLogicBlockAttribute("CancelAllLocalNotifications", "UnityEngine/NotificationServices",ParentName="NotificationServices Do")]
    public class  NotificationServicesCancelAllLocalNotificationsDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
             RegisterOutputTrigger("Exit"); 
        }
            
    
        [EntryTrigger]
        public void In()
        {
        
         NotificationServices.CancelAllLocalNotifications();
        
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        
        /// <summary>
        /// Returning true marks the block as using custom triggers, which matches the
        /// ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
