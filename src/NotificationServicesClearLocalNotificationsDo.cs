/*
 * Clears local notifications through the static NotificationServices.ClearLocalNotifications call
 * when In is entered, then activates the default trigger followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace  Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute(
    @"NotificationServices.ClearLocalNotifications()

")]
    [VisualLogicBlockAttribute("ClearLocalNotifications", "UnityEngine/NotificationServices",ParentName="NotificationServices Do")]
    public class  NotificationServicesClearLocalNotificationsDo : LogicBlock
    {
        /// <summary>
        /// Only Exit is registered; there is no Error trigger because nothing in In catches a
        /// failing call.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
             RegisterOutputTrigger("Exit"); 
        }
            
    
        [EntryTrigger]
        public void In()
        {
        
         NotificationServices.ClearLocalNotifications();
        
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        
        /// <summary>
        /// Always true, matching the ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
