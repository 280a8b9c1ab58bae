/*
 * Reads the audio property of a TextMesh and places it in audioOut whenever In is triggered. A
 * null or non-TextMesh input writes an error text and fires Error instead. A valid mesh has its
 * property copied out, and then the parameterless trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("audio",
        "UnityEngine/TextMesh",
        ParentName = "[Inherited] TextMesh Get")]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of TextMesh")]
    [System.ObsoleteAttribute()]
    public class TextMeshaudioGet : LogicBlock
    {

        public Variable TextMeshIn;

        [Parameter(VariableType.Output, typeof(AudioSource), Name = "audio")]
        public Variable audioOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Both output names are registered here, and In fires "Error" by this exact string, so
            // the two spellings must stay identical.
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
                audioOut.Value = __temp__.audio;
                ActivateTrigger();
                return;
            }
        }

    }
}
