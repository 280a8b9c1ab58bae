/*
 * Reads the renderer reference from a Collider into rendererOut and raises the unnamed trigger.
 * When ColliderIn holds nothing or a non-Collider, errorMessage is set and Error is raised. The
 * class is marked [Obsolete], so the compiler warns on its use.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("renderer", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of Collider")]
    [Obsolete]
    public class ColliderrendererGet : LogicBlock
    {
public Variable ColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Renderer), Name = "renderer")]
        public Variable rendererOut;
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
            Collider i_0 = ColliderIn.Value as UnityEngine.Collider;

            if (i_0 == null)
            {
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
            // The value read is passed on unchecked, so a null renderer still leaves through the
            // success trigger.
            rendererOut.Value = i_0.renderer;
                ActivateTrigger();
            }
        }
    }
}
