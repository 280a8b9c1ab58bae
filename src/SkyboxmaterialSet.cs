/*
 * Graph block that assigns the Material in materialIn to a Skybox input and returns the same
 * Skybox through SkyboxOut, or fires Error with a message when the input is not a Skybox.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

/*
 * Warning!  This class is auto-generated file!
 * Do not attempt to edit it!
 */

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("material", "UnityEngine/Skybox", ParentName = "Skybox Set")]
    [VisualLogicBlockDescription("Sets material (Material) property of Skybox")]
    public class SkyboxmaterialSet : LogicBlock
    {
        public Variable SkyboxIn;

        [Parameter(VariableType.In, typeof(UnityEngine.Material), Name = "material")]
        public Variable materialIn;

        public Variable SkyboxOut;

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
            // The explicit cast lets a null materialIn through, so the material is set to null,
            // while a value of another type throws InvalidCastException here.
            skybox.material = (UnityEngine.Material)materialIn.Value;
            // Written only after the assignment succeeds.
            SkyboxOut.Value = skybox;
            ActivateTrigger();
        }
    }
}
