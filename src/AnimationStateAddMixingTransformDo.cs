/*
 * Adds a mixing transform to an AnimationState, passing along a recursive flag. It then copies
 * both inputs to their output variables and stores the instance in result before firing the
 * no-argument trigger. When AnimationStateIn is empty or not an AnimationState, only errorMessage
 * is set and Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("AddMixingTransform", "UnityEngine/AnimationState", ParentName = "AnimationState Do")]
    [VisualLogicBlockDescription
    (@"AnimationState.AddMixingTransform()

Input parameters:
 - AnimationState Instance (AnimationState)
 - mix (Transform)
 - recursive (Boolean)

Output parameters:
 - mix (Transform)
 - recursive (Boolean)
")]
    public class AnimationStateAddMixingTransformDo : LogicBlock
    {
        public Variable AnimationStateIn;
        public Variable mixIn, mixOut;
        public Variable recursiveIn, recursiveOut;

        public Variable result;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast maps both a missing value and a wrong type to null, which the next check
            // sends to Error.
            AnimationState instance = AnimationStateIn.Value as AnimationState;
            
            if(instance == null)
            {
                errorMessage.Value = "AnimationState Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // recursiveIn is unboxed to bool, so a null value throws; the Transform cast lets null
            // through unchanged.
            instance.AddMixingTransform((Transform)mixIn.Value, (bool)recursiveIn.Value);
			// The outputs are filled only after the call returns, so if the call throws they keep
			// their previous values.
			mixOut.Value = mixIn.Value;
			recursiveOut.Value = recursiveIn.Value;
			result.Value = instance;

            ActivateTrigger();
        }
    }
}
