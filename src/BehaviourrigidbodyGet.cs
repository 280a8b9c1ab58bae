/*
 * Retrieves the rigidbody value of a Behaviour from BehaviourIn and stores it in rigidbodyOut. In
 * checks the input once and sends a failed check to errorMessage and the Error output. Otherwise
 * it copies the property before firing the unnamed trigger, so downstream blocks see the new value
 * when they run.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("rigidbody", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Behaviour")]
    [Obsolete]
    public class BehaviourrigidbodyGet : LogicBlock
    {
        public Variable BehaviourIn;

        [Parameter(VariableType.Out, typeof(Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;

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
                    // Only the Behaviour itself is checked; whatever the property returns,
                    // including null, is stored and the unnamed trigger still fires.
                    rigidbodyOut.Value = behaviour.rigidbody;
                    ActivateTrigger();
                }
            }
        }

    }
}
