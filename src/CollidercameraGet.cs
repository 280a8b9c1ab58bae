/*
 * Reads the camera reference from a Collider into cameraOut, then raises the unnamed trigger. If
 * ColliderIn's value is not a Collider, errorMessage is set and Error is raised. The class carries
 * [Obsolete], so uses of it draw compiler warnings.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("camera", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of Collider")]
    [Obsolete]
    public class CollidercameraGet : LogicBlock
    {
public Variable ColliderIn;
public Variable cameraOut;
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
            // No check is made on the value read here, so a null result still leaves through
            // cameraOut and the normal trigger.
            cameraOut.Value = i_0.camera;
                ActivateTrigger();
            }
        }
    }
}
