/*
 * Graph block that copies the camera property of a Skybox input into cameraOut, using the same
 * null check and Error trigger as the other Skybox readers.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

/*
 * Warning!  This class is auto-generated file!
 * Do not attempt to edit it!
 */

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("camera", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of Skybox")]
    [System.Obsolete]
    public class SkyboxcameraGet : LogicBlock
    {
        public Variable SkyboxIn;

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
            Skybox skybox = SkyboxIn.Value as Skybox;
            // A null or non-Skybox input ends here with a message, and cameraOut is left
            // untouched.
            if (skybox == null)
            {
                errorMessage.Value = "Skybox is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Any value the property returns, including null, is stored without a further check.
            cameraOut.Value = skybox.camera;
            ActivateTrigger();
        }
    }
}
