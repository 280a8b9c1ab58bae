/*
 * Assigns a UnityEngine.Object from objectReferenceParameterIn to an AnimationEvent's object
 * reference parameter, then forwards that same event through AnimationEventOut. With no usable
 * event, nothing is written and the Error trigger fires with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets objectReferenceParameter (UnityEngine.Object) property of AnimationEvent")]
    [VisualLogicBlock("objectReferenceParameter", "UnityEngine/AnimationEvent", ParentName = "AnimationEvent Set")]
    public class AnimationEventobjectReferenceParameterSet : LogicBlock
    {
        public Variable AnimationEventIn;
        public Variable objectReferenceParameterIn;
        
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
                    
                    // A reference cast: null clears the parameter, any UnityEngine.Object subclass
                    // is accepted, and other types throw InvalidCastException.
                    AnimationEvent.objectReferenceParameter = (UnityEngine.Object)objectReferenceParameterIn.Value;
                    // The event is a class, so the output points at the instance just changed.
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
