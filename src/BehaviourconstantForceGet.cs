/*
 * Reads the constantForce value of a Behaviour supplied on BehaviourIn and places it in
 * constantforceOut. OnInitializeDefaultData declares the Exit and Error outputs that In chooses
 * between. A missing or wrongly typed input sets errorMessage and fires Error, while a valid
 * Behaviour has its property copied out before the unnamed trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("constantForce", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Behaviour")]
    [Obsolete]
    public class BehaviourconstantForceGet : LogicBlock
    {
        public Variable BehaviourIn;

        [Parameter(VariableType.Out, typeof(ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;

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
                // On this branch constantforceOut is left untouched, so it keeps whatever an
                // earlier call stored.
                errorMessage.Value = "Behaviour is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                if (condition == true)
                {
                    constantforceOut.Value = behaviour.constantForce;
                    ActivateTrigger();
                }
            }
        }

    }
}
