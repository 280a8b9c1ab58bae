/*
 * Sets the function name of an AnimationEvent from functionNameIn and forwards the same event
 * through AnimationEventOut. Without a usable event it writes nothing and fires Error with a
 * message.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets functionName (String) property of AnimationEvent")]
    [VisualLogicBlock("functionName", "UnityEngine/AnimationEvent", ParentName = "AnimationEvent Set")]
    public class AnimationEventfunctionNameSet : LogicBlock
    {
        public Variable AnimationEventIn;
        public Variable functionNameIn;
        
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
                    
                    // A reference cast: a null name is stored as null, while a non-string value
                    // throws InvalidCastException.
                    AnimationEvent.functionName = (System.String)functionNameIn.Value;
                    // The event is a class instance, so later blocks and any other holder of it
                    // see the new name.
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
