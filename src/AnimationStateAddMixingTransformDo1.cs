/*
 * Calls the single-argument AddMixingTransform on an AnimationState with the transform from mixIn.
 * It echoes the transform to mixOut, stores the instance in result, and fires the no-argument
 * trigger. A missing or wrongly typed AnimationStateIn goes to Error instead.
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

Output parameters:
 - mix (Transform)
")]
    public class AnimationStateAddMixingTransformDo1 : LogicBlock
    {
        public Variable AnimationStateIn;
        public Variable mixIn, mixOut;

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
            // An empty input and a non-AnimationState value both become null here and are rejected
            // just below.
            AnimationState instance = AnimationStateIn.Value as AnimationState;
            
            if(instance == null)
            {
                errorMessage.Value = "AnimationState Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The Transform cast passes a null through and throws only when mixIn holds a value of
            // some other type.
            instance.AddMixingTransform((Transform)mixIn.Value);
			// These outputs are written only after the call succeeds.
			mixOut.Value = mixIn.Value;
			result.Value = instance;

            ActivateTrigger();
        }
    }
}
