/*
 * Graph block that writes the transform of a Skybox input to transformOut, with the same null
 * check and Error route as the other Skybox readers.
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
    [VisualLogicBlock("transform", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of Skybox")]
    [System.Obsolete]
    public class SkyboxtransformGet : LogicBlock
    {
        public Variable SkyboxIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.Transform), Name = "transform")]
        public Variable transformOut;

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
            // A value that is not a Skybox becomes null through as, so it is reported the same way
            // as a missing input.
            if (skybox == null)
            {
                errorMessage.Value = "Skybox is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Output is filled before the trigger fires.
            transformOut.Value = skybox.transform;
            ActivateTrigger();
        }
    }
}
