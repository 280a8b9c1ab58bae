/*
 * Graph block that reads the light property of a Skybox input into lightOut, routing a missing or
 * wrongly typed input to the Error trigger with a message.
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
    /// <summary>
    /// Listed under the inherited Skybox getters and marked Obsolete, which makes references to it
    /// raise compiler warnings.
    /// </summary>
    [VisualLogicBlock("light", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
    [VisualLogicBlockDescription("Return light (Light) property of Skybox")]
    [System.Obsolete]
    public class SkyboxlightGet : LogicBlock
    {
        public Variable SkyboxIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.Light), Name = "light")]
        public Variable lightOut;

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
            if (skybox == null)
            {
                errorMessage.Value = "Skybox is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The value is stored without checking it, so a null result still takes the success
            // path.
            lightOut.Value = skybox.light;
            ActivateTrigger();
        }
    }
}
