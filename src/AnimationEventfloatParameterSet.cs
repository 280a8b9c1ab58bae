/*
 * Writes a float into an AnimationEvent's float parameter and passes the same event on through
 * AnimationEventOut. A null or wrongly typed event skips the write and fires the Error trigger
 * with a message.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets floatParameter (Single) property of AnimationEvent")]
    [VisualLogicBlock("floatParameter", "UnityEngine/AnimationEvent", ParentName = "AnimationEvent Set")]
    public class AnimationEventfloatParameterSet : LogicBlock
    {
        public Variable AnimationEventIn;
        public Variable floatParameterIn;
        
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
                    
                    // This is an unboxing cast, so a boxed double or int throws instead of
                    // converting, and a null input throws as well.
                    AnimationEvent.floatParameter = (System.Single)floatParameterIn.Value;
                    // AnimationEvent is a class, so the output carries the same instance, already
                    // changed, not a copy.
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
