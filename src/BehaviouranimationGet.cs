/*
 * Reads the animation value from a Behaviour on BehaviourIn and publishes it on animationOut.
 * OnInitializeDefaultData registers the Exit and Error outputs. In then either reports a missing
 * Behaviour through errorMessage and Error, or writes the result and calls the unnamed
 * ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("animation", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of Behaviour")]
    [Obsolete]
    public class BehaviouranimationGet : LogicBlock
    {
        public Variable BehaviourIn;

        [Parameter(VariableType.Out, typeof(Animation), Name = "animation")]
        public Variable animationOut;

        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            object value = BehaviourIn.Value;
            // The as cast gives null both for a null input and for any object that is not a
            // Behaviour, so both cases land in the Error branch.
            Behaviour behaviour = value as Behaviour;
            var condition = behaviour != null;
            if (condition == false)
            {
                errorMessage.Value = "Behaviour is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                if (condition == true)
                {
                    animationOut.Value = behaviour.animation;
                    ActivateTrigger();
                }
            }
        }

    }
}
