/*
 * Presents a local notification right away through
 * NotificationServices.PresentLocalNotificationNow, using the notification input, and then
 * forwards the same value on the notification output. The output is written before the default and
 * custom triggers are activated.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace  Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute(
    @"NotificationServices.PresentLocalNotificationNow()

Input parameters:
 - notification (LocalNotification)

Output parameters:
 - notification (LocalNotification)
")]
    [VisualLogicBlockAttribute("PresentLocalNotificationNow", "UnityEngine/NotificationServices",ParentName="NotificationServices Do")]
    public class  NotificationServicesPresentLocalNotificationNowDo : LogicBlock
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
        
         // The value is cast to LocalNotification inline; a value of another type makes the cast
         // throw before the output is set.
         NotificationServices.PresentLocalNotificationNow((UnityEngine.LocalNotification)notificationIn.Value);
        
        notificationOut.Value = notificationIn.Value;
        
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        
        /// <summary>
        /// Always true, in line with the ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
