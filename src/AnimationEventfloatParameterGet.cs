/*
 * Reads the float parameter of an AnimationEvent taken from AnimationEventIn and writes it to
 * floatparameterOut when the In entry trigger fires. A missing event sends flow to the Error
 * trigger with a message instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("floatParameter", "UnityEngine/AnimationEvent", ParentName = "AnimationEvent Get")]
    [VisualLogicBlockDescription("Return floatParameter (Single) property of AnimationEvent")]
    public class AnimationEventfloatParameterGet : LogicBlock
    {
        public Variable AnimationEventIn;
        
        public Variable floatparameterOut;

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
            // The as cast yields null both for a null input and for a value of another type, so
            // either case takes the error branch.
            var AnimationEvent = AnimationEventIn.Value as UnityEngine.AnimationEvent;

            switch (AnimationEvent != null ? 1 : 0)
            {
                case 1:
                    
                    floatparameterOut.Value = AnimationEvent.floatParameter;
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
