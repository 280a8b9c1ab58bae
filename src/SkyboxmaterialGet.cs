/*
 * Graph block that reads the material assigned to a Skybox input and writes it to materialOut, or
 * writes a message and fires Error when the input is not a Skybox.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

/*
 * Warning!  This class is auto-generated file!
 * Do not attempt to edit it!
 */

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Unlike the inherited-property getters, this one is grouped under Skybox Get and carries no
    /// Obsolete attribute.
    /// </summary>
    [VisualLogicBlock("material", "UnityEngine/Skybox", ParentName = "Skybox Get")]
    [VisualLogicBlockDescription("Return material (Material) property of Skybox")]
    public class SkyboxmaterialGet : LogicBlock
    {
        public Variable SkyboxIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.Material), Name = "material")]
        public Variable materialOut;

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
            // Set before the trigger so it is ready when the success path runs.
            materialOut.Value = skybox.material;
            ActivateTrigger();
        }
    }
}
