/*
 * Removes the transform in mixIn from an AnimationState's mixing set, copies that transform to
 * mixOut and the instance to result, and fires the no-argument trigger. When no AnimationState
 * arrives, it writes errorMessage and fires Error, leaving the other outputs alone.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("RemoveMixingTransform", "UnityEngine/AnimationState", ParentName = "AnimationState Do")]
    [VisualLogicBlockDescription
    (@"AnimationState.RemoveMixingTransform()

Input parameters:
 - AnimationState Instance (AnimationState)
 - mix (Transform)

Output parameters:
 - mix (Transform)
")]
    public class AnimationStateRemoveMixingTransformDo : LogicBlock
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
            // The as cast returns null both for an empty variable and for a value of a different
            // type, so both are handled by the null check.
            AnimationState instance = AnimationStateIn.Value as AnimationState;
            
            if(instance == null)
            {
                errorMessage.Value = "AnimationState Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // A null mixIn passes through the Transform cast unchanged; a value of another type
            // throws here before any output is set.
            instance.RemoveMixingTransform((Transform)mixIn.Value);
			mixOut.Value = mixIn.Value;
			result.Value = instance;

            ActivateTrigger();
        }
    }
}
