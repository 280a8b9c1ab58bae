/*
 * Reports whether a Behaviour is enabled, reading it from BehaviourIn and writing the boolean to
 * enabledOut. In checks the input and sends a null or non-Behaviour value to errorMessage and the
 * Error output; otherwise it publishes the flag and fires the unnamed trigger. This block carries
 * no Obsolete attribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("enabled", "UnityEngine/Behaviour", ParentName = "Behaviour Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of Behaviour")]
    public class BehaviourenabledGet : LogicBlock
    {
        public Variable BehaviourIn;

        [Parameter(VariableType.Out, typeof(System.Boolean), Name = "enabled")]
        public Variable enabledOut;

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
                    // The bool is boxed into the Variable, for example true for a component that
                    // is currently on.
                    enabledOut.Value = behaviour.enabled;
                    ActivateTrigger();
                }
            }
        }

    }
}
