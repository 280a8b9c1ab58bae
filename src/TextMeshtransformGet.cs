/*
 * Copies the transform property of a TextMesh into transformOut each time In runs. A null result
 * from the cast sets the error message and fires Error. Otherwise the transform is written out and
 * the parameterless trigger follows.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("transform",
        "UnityEngine/TextMesh",
        ParentName = "[Inherited] TextMesh Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of TextMesh")]
    [System.ObsoleteAttribute()]
    public class TextMeshtransformGet : LogicBlock
    {

        public Variable TextMeshIn;

        [Parameter(VariableType.Output, typeof(Transform), Name = "transform")]
        public Variable transformOut;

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
            // Reached only with a live mesh, so this branch runs whenever the null check passes,
            // and the Error trigger is not fired.
            if (__result__ == __condition__)
            {
                transformOut.Value = __temp__.transform;
                ActivateTrigger();
                return;
            }
        }

    }
}
