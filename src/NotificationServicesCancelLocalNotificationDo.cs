/*
 * Cancels one local notification, taken from the notification input, through NotificationServices,
 * then passes the same value on to the notification output. In makes the call, copies the input to
 * the output and only then activates the default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace  Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute(
    @"NotificationServices.CancelLocalNotification()

Input parameters:
 - notification (LocalNotification)

Output parameters:
 - notification (LocalNotification)
")]
    [VisualLogicBlockAttribute("CancelLocalNotification", "UnityEngine/NotificationServices",ParentName="NotificationServices Do")]
    public class  NotificationServicesCancelLocalNotificationDo : LogicBlock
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
        
         // The input value is cast directly to LocalNotification before the call.
         NotificationServices.CancelLocalNotification((UnityEngine.LocalNotification)notificationIn.Value);
        
        // The output is set after the cancel call and before any trigger fires, so it already
        // holds the notification when the triggers are activated.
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
