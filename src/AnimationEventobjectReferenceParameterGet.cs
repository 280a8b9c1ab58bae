/*
 * Reads the UnityEngine.Object reference held by an AnimationEvent into
 * objectreferenceparameterOut when In fires, or fires Error with a message when the event is null
 * or of another type.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return objectReferenceParameter (UnityEngine.Object) property of AnimationEvent")]
    [VisualLogicBlock("objectReferenceParameter", "UnityEngine/AnimationEvent", ParentName = "AnimationEvent Get")]
    public class AnimationEventobjectReferenceParameterGet : LogicBlock
    {
        public Variable AnimationEventIn;
        
        public Variable objectreferenceparameterOut;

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
            // The as cast turns both a null value and a foreign type into null, which the switch
            // below sends to default.
            var AnimationEvent = AnimationEventIn.Value as UnityEngine.AnimationEvent;

            switch (AnimationEvent != null ? 1 : 0)
            {
                case 1:
                    
                    // The reference itself is forwarded and may be null if the event holds none;
                    // that still counts as success.
                    objectreferenceparameterOut.Value = AnimationEvent.objectReferenceParameter;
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
