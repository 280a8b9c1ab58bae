/*
 * Fetches a local notification by position through NotificationServices.GetLocalNotification and
 * publishes it on result. It also echoes the index it used to the index output. In performs the
 * lookup, copies the index, and then activates the default trigger and the custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace  Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("GetLocalNotification", "UnityEngine/NotificationServices",ParentName="NotificationServices Do")]
    [VisualLogicBlockDescriptionAttribute(
    @"NotificationServices.GetLocalNotification()

Input parameters:
 - index (Int32)

Output parameters:
 - index (Int32)
 - result (LocalNotification)
")]
    public class  NotificationServicesGetLocalNotificationDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
             RegisterOutputTrigger("Exit"); 
        }
        /// <summary>
        ///  Input parameter 'index'
        /// </summary>  
        [Parameter(VariableType.In, typeof(int),Name = "index")]
        public Variable indexIn;
        /// <summary>
        ///  Output parameter 'index'
        /// </summary>  
        [Parameter(VariableType.Out, typeof(int),Name = "index")]
        public Variable indexOut;
        /// <summary>
        ///  Output parameter 'result'
        /// </summary>  
        [Parameter(VariableType.Out, typeof(UnityEngine.LocalNotification),Name = "result")]
        public Variable result;  
    
        [EntryTrigger]
        public void In()
        {
        
        // The index input is unboxed with an (int) cast, so it must hold an int value; null or a
        // different type makes the cast throw before any output is set.
        result.Value =  NotificationServices.GetLocalNotification((int)indexIn.Value);
        
        // The index is copied unchanged, so an input of 3 gives an index output of 3.
        indexOut.Value = indexIn.Value;
        
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
