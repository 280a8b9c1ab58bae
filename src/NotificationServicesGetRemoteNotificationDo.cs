/*
 * Fetches a remote notification by index with NotificationServices.GetRemoteNotification, places
 * it on result and echoes the index on the index output. Both outputs are written before the
 * default trigger and the custom triggers are activated.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace  Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute(
    @"NotificationServices.GetRemoteNotification()

Input parameters:
 - index (Int32)

Output parameters:
 - index (Int32)
 - result (RemoteNotification)
")]
    [VisualLogicBlockAttribute("GetRemoteNotification", "UnityEngine/NotificationServices",ParentName="NotificationServices Do")]
    public class  NotificationServicesGetRemoteNotificationDo : LogicBlock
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
        [Parameter(VariableType.Out, typeof(UnityEngine.RemoteNotification),Name = "result")]
        public Variable result;  
    
        [EntryTrigger]
        public void In()
        {
        
        // The (int) cast unboxes the input, which therefore needs a boxed int; null or another
        // type throws, and since nothing catches it the triggers are not reached.
        result.Value =  NotificationServices.GetRemoteNotification((int)indexIn.Value);
        
        // The index is copied unchanged, so an input of 2 gives an index output of 2.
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
