/*
 * Graph block that reads whether a Skybox input is enabled and writes that Boolean to enabledOut,
 * or sets an error message and fires Error when the input is not a Skybox.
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
    /// The Obsolete attribute makes references to this class raise compiler warnings.
    /// </summary>
    [VisualLogicBlock("enabled", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of Skybox")]
    [System.Obsolete]
    public class SkyboxenabledGet : LogicBlock
    {
        public Variable SkyboxIn;

        [Parameter(VariableType.Out, typeof(bool), Name = "enabled")]
        public Variable enabledOut;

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
            // Covers both a null value and a value of another type, since as returns null for
            // either.
            if (skybox == null)
            {
                errorMessage.Value = "Skybox is NULL";
                ActivateTrigger("Error");
                return;
            }
            enabledOut.Value = skybox.enabled;
            ActivateTrigger();
        }
    }
}
