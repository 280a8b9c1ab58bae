/*
 * Clears remote notifications with NotificationServices.ClearRemoteNotifications on entry to In,
 * then activates the default trigger and the custom triggers, in that order.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace  Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute(
    @"NotificationServices.ClearRemoteNotifications()

")]
    [VisualLogicBlockAttribute("ClearRemoteNotifications", "UnityEngine/NotificationServices",ParentName="NotificationServices Do")]
    public class  NotificationServicesClearRemoteNotificationsDo : LogicBlock
    {
        /// <summary>
        /// Registers only Exit; no Error trigger exists, since In has no failure branch.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
             RegisterOutputTrigger("Exit"); 
        }
            
    
        [EntryTrigger]
        public void In()
        {
        
         NotificationServices.ClearRemoteNotifications();
        
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        
        /// <summary>
        /// Returns true so the block is marked as using custom triggers.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
