/*
 * Copies the light value of the Behaviour found on BehaviourIn into lightOut. In has two paths. If
 * the input is not a usable Behaviour it writes a fixed message and fires Error; otherwise it
 * stores the property and then fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("light", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
    [VisualLogicBlockDescription("Return light (Light) property of Behaviour")]
    [Obsolete]
    public class BehaviourlightGet : LogicBlock
    {
        public Variable BehaviourIn;

        [Parameter(VariableType.Out, typeof(Light), Name = "light")]
        public Variable lightOut;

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
                // The message is a fixed string, so it does not say whether the input was null or
                // of another type.
                errorMessage.Value = "Behaviour is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                if (condition == true)
                {
                    lightOut.Value = behaviour.light;
                    ActivateTrigger();
                }
            }
        }

    }
}
