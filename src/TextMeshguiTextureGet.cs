/*
 * Reads the guiTexture property from a TextMesh on each In call and writes it to guitextureOut.
 * The error message and the Error trigger handle a null or non-TextMesh input. A valid mesh gets
 * the copy and then the parameterless ActivateTrigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("guiTexture",
        "UnityEngine/TextMesh",
        ParentName = "[Inherited] TextMesh Get")]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of TextMesh")]
    [System.ObsoleteAttribute()]
    public class TextMeshguiTextureGet : LogicBlock
    {

        public Variable TextMeshIn;

        [Parameter(VariableType.Output, typeof(GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;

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
            if (!__result__)
            {
                errorMessage.Value = "TextMesh is NULL";
                ActivateTrigger("Error");
                return;
            }
            // This condition holds whenever execution gets past the null check, since both flags
            // are true at that point.
            if (__result__ == __condition__)
            {
                guitextureOut.Value = __temp__.guiTexture;
                ActivateTrigger();
                return;
            }
        }

    }
}
