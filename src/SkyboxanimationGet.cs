/*
 * Graph block that reads a Skybox input's animation property into an output variable; In either
 * reports an error through the Error trigger or writes the value and calls the parameterless
 * ActivateTrigger.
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
    [VisualLogicBlock("animation", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of Skybox")]
    [System.Obsolete]
    public class SkyboxanimationGet : LogicBlock
    {
        public Variable SkyboxIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.Animation), Name = "animation")]
        public Variable animationOut;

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
            // The as cast yields null for a missing value and for a non-Skybox value alike, so
            // both end here.
            if (skybox == null)
            {
                errorMessage.Value = "Skybox is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Written before the trigger fires, so the output already holds the value when it
            // does.
            animationOut.Value = skybox.animation;
            ActivateTrigger();
        }
    }
}
