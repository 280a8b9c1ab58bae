/*
 * Creates a NotificationServices instance and publishes it on the result output. In wraps the
 * construction in a try block. On success it stores the object and activates the default trigger.
 * Any exception is caught and reported through a fixed Error Message and the Error trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace  Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Instance", "UnityEngine/NotificationServices",ParentName="NotificationServices Create")]
    [VisualLogicBlockDescriptionAttribute(
    @"NotificationServices Constructor

Output parameters:
 - result (Instance of NotificationServices)
 - errorMessage (String)
")]
    public class NotificationServicesConstructor : LogicBlock
    {
        /// <summary>
        ///  Output parameter 'result'
        /// </summary>  
        [Parameter(VariableType.Out, typeof(UnityEngine.NotificationServices),Name = "result")]
        public Variable result;
        /// <summary>
        ///  Output parameter 'Error Message'
        /// </summary>
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
   
        public override void OnInitializeDefaultData()
        {        RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]        
        public void In()
        {
            try
            {
                // result is written only when the constructor returns, so on failure it is not
                // assigned.
                result.Value = new  NotificationServices();
                ActivateTrigger();
                
            }
            catch
            {
                
                                                                            // The catch names no exception type, so it handles
                                                                            // any exception; the exception's details are dropped
                                                                            // and only this fixed text is reported.
                                                                            errorMessage.Value = "Object creation error!"; 
                                                                            ActivateTrigger("Error"); 
            }
        }
   }
}
