/*
 * Registers for the remote notification types given on the input by calling
 * NotificationServices.RegisterForRemoteNotificationTypes, then echoes those types to the output.
 * Inside In, the call runs first, then the copy, then the default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace  Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute(
    @"NotificationServices.RegisterForRemoteNotificationTypes()

Input parameters:
 - notificationTypes (RemoteNotificationType)

Output parameters:
 - notificationTypes (RemoteNotificationType)
")]
    [VisualLogicBlockAttribute("RegisterForRemoteNotificationTypes", "UnityEngine/NotificationServices",ParentName="NotificationServices Do")]
    public class  NotificationServicesRegisterForRemoteNotificationTypesDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
             RegisterOutputTrigger("Exit"); 
        }
        /// <summary>
        ///  Input parameter 'notificationTypes'
        /// </summary>  
        [Parameter(VariableType.In, typeof(UnityEngine.RemoteNotificationType),Name = "notificationTypes")]
        public Variable notificationTypesIn;
        /// <summary>
        ///  Output parameter 'notificationTypes'
        /// </summary>  
        [Parameter(VariableType.Out, typeof(UnityEngine.RemoteNotificationType),Name = "notificationTypes")]
        public Variable notificationTypesOut;  
    
        [EntryTrigger]
        public void In()
        {
        
         // The cast unboxes the input into RemoteNotificationType, so the input must hold a boxed
         // value of that type; null throws here before the output or any trigger is reached.
         NotificationServices.RegisterForRemoteNotificationTypes((UnityEngine.RemoteNotificationType)notificationTypesIn.Value);
        
        // The raw input object is forwarded rather than the cast value, so the output holds
        // exactly what came in.
        notificationTypesOut.Value = notificationTypesIn.Value;
        
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
