/*
 * Turns a Behaviour on or off from the graph. In takes the component from BehaviourIn and the flag
 * from enabledIn, assigns the flag, and passes the same component on through BehaviourOut so later
 * blocks can keep working on it. A null or non-Behaviour input instead sets errorMessage and fires
 * Error without changing anything.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("enabled", "UnityEngine/Behaviour", ParentName = "Behaviour Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of Behaviour")]
    public class BehaviourenabledSet : LogicBlock
    {
        public Variable BehaviourIn;

        [Parameter(VariableType.In, typeof(System.Boolean), Name = "enabled")]
        public Variable enabledIn;

        public Variable BehaviourOut;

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
                    // The unboxing cast throws if enabledIn holds null or anything other than a
                    // boxed bool, and nothing here catches it.
                    behaviour.enabled = (Boolean)enabledIn.Value;
                    BehaviourOut.Value = behaviour;
                    ActivateTrigger();
                }
            }
        }

    }
}
