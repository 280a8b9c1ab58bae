/*
 * Creates a new ADError for a logic graph and stores it in result, then leaves through the
 * no-argument trigger. If the constructor throws, a fixed message goes to errorMessage and control
 * leaves through Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Instance", "UnityEngine/ADError", ParentName = "ADError Create")]
    [VisualLogicBlockDescription
    (@"ADError Constructor

Output parameters:
 - result (Instance of ADError)
 - errorMessage (String)
")]
    public class ADErrorConstructor : LogicBlock
    {
        public Variable result;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The bare catch takes any exception from the constructor, so on the Error path result
            // is never assigned and keeps whatever it held before.
            try
            {
                result.Value = new ADError();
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
