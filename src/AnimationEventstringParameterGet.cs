/*
 * Copies an AnimationEvent's string parameter from AnimationEventIn into stringparameterOut when
 * In fires; a null or non-AnimationEvent input fires Error with a message instead of the normal
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return stringParameter (String) property of AnimationEvent")]
    [VisualLogicBlock("stringParameter", "UnityEngine/AnimationEvent", ParentName = "AnimationEvent Get")]
    public class AnimationEventstringParameterGet : LogicBlock
    {
        public Variable AnimationEventIn;
        
        public Variable stringparameterOut;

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

            // Case 1 is the non-null event; default covers the null result of the as cast above.
            switch (AnimationEvent != null ? 1 : 0)
            {
                case 1:
                    
                    // A null string on the event is passed on as null and still counts as success.
                    stringparameterOut.Value = AnimationEvent.stringParameter;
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
