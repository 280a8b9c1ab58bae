/*
 * Reads the transform of a Behaviour on BehaviourIn and publishes it on transformOut.
 * OnInitializeDefaultData registers Exit and Error. In uses Error, after setting errorMessage,
 * when the input is not a live Behaviour, and uses the unnamed trigger after the Transform has
 * been stored.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("transform", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of Behaviour")]
    [Obsolete]
    public class BehaviourtransformGet : LogicBlock
    {
        public Variable BehaviourIn;

        [Parameter(VariableType.Out, typeof(Transform), Name = "transform")]
        public Variable transformOut;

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
            // The comparison goes through UnityEngine.Object's overloaded operator, so a component
            // that has been destroyed but is still referenced also takes the Error path.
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
                    transformOut.Value = behaviour.transform;
                    ActivateTrigger();
                }
            }
        }

    }
}
