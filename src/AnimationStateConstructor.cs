/*
 * Constructs a fresh AnimationState and places it in result, then fires the no-argument trigger.
 * If construction throws, it writes a fixed message to errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Instance", "UnityEngine/AnimationState", ParentName = "AnimationState Create")]
    [VisualLogicBlockDescription
    (@"AnimationState Constructor

Output parameters:
 - result (Instance of AnimationState)
 - errorMessage (String)
")]
    public class AnimationStateConstructor : LogicBlock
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
            // Any exception from the constructor lands in the bare catch, so result is left
            // unassigned and keeps its earlier value when Error fires.
            try
            {
                result.Value = new AnimationState();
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
