/*
 * Exposes the renderer property of a TextMesh as rendererOut when In runs. The block casts its
 * input to TextMesh, and a null result writes an error message and fires Error. Otherwise the
 * renderer is copied out before the parameterless trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("renderer",
        "UnityEngine/TextMesh",
        ParentName = "[Inherited] TextMesh Get")]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of TextMesh")]
    [System.ObsoleteAttribute()]
    public class TextMeshrendererGet : LogicBlock
    {

        public Variable TextMeshIn;

        [Parameter(VariableType.Output, typeof(Renderer), Name = "renderer")]
        public Variable rendererOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Registers the two exits; In refers to the Error exit by this string.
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
            if (__result__ == __condition__)
            {
                rendererOut.Value = __temp__.renderer;
                ActivateTrigger();
                return;
            }
        }

    }
}
