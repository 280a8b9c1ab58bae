/*
 * Copies the animation property of a TextMesh into an output variable each time the In entry
 * trigger runs. If the incoming value is null or is not a TextMesh, the block writes an error text
 * and fires Error. Otherwise it stores the property and fires the parameterless ActivateTrigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("animation",
        "UnityEngine/TextMesh",
        ParentName = "[Inherited] TextMesh Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of TextMesh")]
    [System.ObsoleteAttribute()]
    public class TextMeshanimationGet : LogicBlock
    {

        public Variable TextMeshIn;

        [Parameter(VariableType.Output, typeof(Animation), Name = "animation")]
        public Variable animationOut;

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
            // The as cast yields null for a value of any other type, so wrong input takes the same
            // Error path as a missing mesh.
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
                animationOut.Value = __temp__.animation;
                ActivateTrigger();
                return;
            }
        }

    }
}
