/*
 * Stores an integer from intParameterIn into an AnimationEvent's integer parameter and hands the
 * changed event on through AnimationEventOut. A missing event fires Error with a message and
 * leaves everything untouched.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets intParameter (Int32) property of AnimationEvent")]
    [VisualLogicBlock("intParameter", "UnityEngine/AnimationEvent", ParentName = "AnimationEvent Set")]
    public class AnimationEventintParameterSet : LogicBlock
    {
        public Variable AnimationEventIn;
        public Variable intParameterIn;
        
        public Variable AnimationEventOut;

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

            switch (AnimationEvent != null ? 1 : 0)
            {
                case 1:
                    
                    // Unboxing needs a boxed Int32: a boxed long or float throws
                    // InvalidCastException and null throws NullReferenceException, after the event
                    // check has already passed.
                    AnimationEvent.intParameter = (System.Int32)intParameterIn.Value;
                    // Output and input refer to one instance, since AnimationEvent is a class.
                    AnimationEventOut.Value = AnimationEvent;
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
