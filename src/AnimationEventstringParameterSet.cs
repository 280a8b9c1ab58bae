/*
 * Writes the string from stringParameterIn into an AnimationEvent's string parameter and forwards
 * the same event on AnimationEventOut. A null or mistyped event skips the write and fires Error
 * with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets stringParameter (String) property of AnimationEvent")]
    [VisualLogicBlock("stringParameter", "UnityEngine/AnimationEvent", ParentName = "AnimationEvent Set")]
    public class AnimationEventstringParameterSet : LogicBlock
    {
        public Variable AnimationEventIn;
        public Variable stringParameterIn;
        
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
                    
                    // Null is stored as null; a value that is not a string throws
                    // InvalidCastException, which propagates out of In.
                    AnimationEvent.stringParameter = (System.String)stringParameterIn.Value;
                    // AnimationEvent is a class, so this forwards the changed instance, not a
                    // copy.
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
