/*
 * Schedules a local notification from the notification input through
 * NotificationServices.ScheduleLocalNotification and forwards the same value to the notification
 * output. In calls the API, writes the output, then activates the default trigger and the custom
 * triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace  Obvobex.Elrivik.UnityEngineBlocks
{
    
    [VisualLogicBlockAttribute("ScheduleLocalNotification", "UnityEngine/NotificationServices",ParentName="NotificationServices Do")]
    [VisualLogicBlockDescriptionAttribute(
    @"NotificationServices.ScheduleLocalNotification()

Input parameters:
 - notification (LocalNotification)

Output parameters:
 - notification (LocalNotification)
")]
    public class  NotificationServicesScheduleLocalNotificationDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
             RegisterOutputTrigger("Exit"); 
        }
        /// <summary>
        ///  Input parameter 'notification'
        /// </summary>  
        [Parameter(VariableType.In, typeof(UnityEngine.LocalNotification),Name = "notification")]
        public Variable notificationIn;
        /// <summary>
        ///  Output parameter 'notification'
        /// </summary>  
        [Parameter(VariableType.Out, typeof(UnityEngine.LocalNotification),Name = "notification")]
        public Variable notificationOut;  
    
        [EntryTrigger]
        public void In()
        {
        
         // LocalNotification is cast inline from the input; a value of another type throws here
         // and stops In before any trigger.
         NotificationServices.ScheduleLocalNotification((UnityEngine.LocalNotification)notificationIn.Value);
        
        // The input object itself is forwarded, so the output refers to the notification that was
        // just scheduled.
        notificationOut.Value = notificationIn.Value;
        
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
