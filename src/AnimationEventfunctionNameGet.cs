/*
 * Copies the function name string of an AnimationEvent from AnimationEventIn into functionnameOut
 * when the In entry trigger fires, or fires Error with a message when no event is present.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return functionName (String) property of AnimationEvent")]
    [VisualLogicBlock("functionName", "UnityEngine/AnimationEvent", ParentName = "AnimationEvent Get")]
    public class AnimationEventfunctionNameGet : LogicBlock
    {
        public Variable AnimationEventIn;
        
        public Variable functionnameOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A null input and a value that is not an AnimationEvent both become null under the as
            // cast and take the error branch.
            var AnimationEvent = AnimationEventIn.Value as UnityEngine.AnimationEvent;

            switch (AnimationEvent != null ? 1 : 0)
            {
                case 1:
                    
                    // A null function name is passed through as is; only the event itself is
                    // checked.
                    functionnameOut.Value = AnimationEvent.functionName;
                    ActivateTrigger();
                    break;
                default:
                    errorMessage.Value = "AnimationEvent is NULL";
                    ActivateTrigger("Error");
                    break;
            }
        }
    }
}
