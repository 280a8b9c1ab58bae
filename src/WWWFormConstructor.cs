/*
 * Creates a new WWWForm, places it in result and triggers on. Any exception is reported through
 * errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("WWWForm Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of WWWForm)\r\n - errorMessage (String)\r\n")]
    [VisualLogicBlock("Instance", "UnityEngine/WWWForm", ParentName="WWWForm Create")]
    public class WWWFormConstructor: LogicBlock
    {
        public Variable result;
        [Parameter(VariableType.Domain, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            // The bare catch also covers ActivateTrigger. An exception thrown there still sets the
            // fixed creation-error message and fires Error, even though result was already set.
            try
            {
                result.Value = new UnityEngine.WWWForm();
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
