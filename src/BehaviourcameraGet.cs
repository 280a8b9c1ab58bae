/*
 * Exposes the camera value of a Behaviour as cameraOut. In casts BehaviourIn to Behaviour. If that
 * fails it writes a fixed message to errorMessage and fires Error; otherwise it copies the
 * property out before firing the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("camera", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of Behaviour")]
    [Obsolete]
    public class BehaviourcameraGet : LogicBlock
    {
        public Variable BehaviourIn;

        public Variable cameraOut;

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
                    // The output is written before the trigger fires, so blocks wired after this
                    // one read this call's value rather than one left from an earlier call.
                    cameraOut.Value = behaviour.camera;
                    ActivateTrigger();
                }
            }
        }

    }
}
