/*
 * Publishes the renderer value of a Behaviour as rendererOut. In takes BehaviourIn and tries to
 * treat it as a Behaviour. It either signals Error with a message in errorMessage or writes the
 * property and fires the unnamed trigger, and nothing is written to rendererOut on the Error path.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("renderer", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of Behaviour")]
    [Obsolete]
    public class BehaviourrendererGet : LogicBlock
    {
        public Variable BehaviourIn;

        [Parameter(VariableType.Out, typeof(Renderer), Name = "renderer")]
        public Variable rendererOut;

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
            // Any object on BehaviourIn that is not a Behaviour, such as a plain Transform,
            // becomes null here rather than throwing.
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
                    rendererOut.Value = behaviour.renderer;
                    ActivateTrigger();
                }
            }
        }

    }
}
