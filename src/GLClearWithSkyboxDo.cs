/*
 * Calls GL.ClearWithSkybox with the depth flag and the camera from its inputs. It then echoes both
 * inputs to their outputs and fires the default trigger followed by the custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GL.ClearWithSkybox()

Input parameters:
 - clearDepth (Boolean)
 - camera (Camera)

Output parameters:
 - clearDepth (Boolean)
 - camera (Camera)
")]
    [VisualLogicBlock("ClearWithSkybox", "UnityEngine/GL", ParentName = "GL Do")]
    public class GLClearWithSkyboxDo : LogicBlock
    {
        public Variable clearDepthIn;
        public Variable clearDepthOut;

        public Variable cameraIn;
        public Variable cameraOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            // The camera supplies the skybox that is drawn; clearDepth chooses whether the depth
            // buffer is also cleared.
            UnityEngine.GL.ClearWithSkybox(
                    (System.Boolean)clearDepthIn.Value,
                    (UnityEngine.Camera)cameraIn.Value);

            // The echoes are written only after the call returns, so a throw leaves both outputs
            // at their previous values.
            clearDepthOut.Value = clearDepthIn.Value;
            cameraOut.Value = cameraIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
