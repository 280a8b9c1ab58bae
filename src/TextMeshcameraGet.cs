/*
 * Takes the camera property of a TextMesh and stores it in cameraOut when In runs. A failed cast
 * or null input leads to an error message and the Error trigger. A valid mesh leads to the value
 * copy and the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("camera",
        "UnityEngine/TextMesh",
        ParentName = "[Inherited] TextMesh Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of TextMesh")]
    [System.ObsoleteAttribute()]
    public class TextMeshcameraGet : LogicBlock
    {

        public Variable TextMeshIn;

        public Variable cameraOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool __condition__ = true;
            var __temp__ = TextMeshIn.Value as TextMesh;
            bool __result__ = __temp__ != null;
            // Because TextMesh is a UnityEngine.Object, a destroyed mesh also compares equal to
            // null and is reported here.
            if (!__result__)
            {
                errorMessage.Value = "TextMesh is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (__result__ == __condition__)
            {
                cameraOut.Value = __temp__.camera;
                ActivateTrigger();
                return;
            }
        }

    }
}
