/*
 * Outputs the integer parameter of an AnimationEvent supplied on AnimationEventIn through
 * intparameterOut once the In entry trigger runs; a null or non-AnimationEvent input fires the
 * Error trigger with a message instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return intParameter (Int32) property of AnimationEvent")]
    [VisualLogicBlock("intParameter", "UnityEngine/AnimationEvent", ParentName = "AnimationEvent Get")]
    public class AnimationEventintParameterGet : LogicBlock
    {
        public Variable AnimationEventIn;
        
        public Variable intparameterOut;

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
            var AnimationEvent = AnimationEventIn.Value as UnityEngine.AnimationEvent;

            // The switch maps a non-null event to case 1; every other result, here only 0, falls
            // to default.
            switch (AnimationEvent != null ? 1 : 0)
            {
                case 1:
                    
                    intparameterOut.Value = AnimationEvent.intParameter;
                    ActivateTrigger();
                    break;
                default:
                    // The message is written only on this path, so a later successful run leaves
                    // the old text in place.
                    errorMessage.Value = "AnimationEvent is NULL";
                    ActivateTrigger("Error");
                    break;
            }
        }
    }
}
