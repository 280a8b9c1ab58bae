/*
 * Exposes the collider property of a TextMesh as a block output. When In fires, the input is cast
 * to TextMesh, and null or foreign values go to the Error trigger with a message. A valid mesh has
 * its collider written to colliderOut, followed by the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("collider",
        "UnityEngine/TextMesh",
        ParentName = "[Inherited] TextMesh Get")]
    [VisualLogicBlockDescription("Return collider (Collider) property of TextMesh")]
    [System.ObsoleteAttribute()]
    public class TextMeshcolliderGet : LogicBlock
    {

        public Variable TextMeshIn;

        [Parameter(VariableType.Output, typeof(Collider), Name = "collider")]
        public Variable colliderOut;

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
            // Only reached with a non-null mesh, so this branch runs each time the null check
            // passes; errorMessage keeps any earlier text.
            if (__result__ == __condition__)
            {
                colliderOut.Value = __temp__.collider;
                ActivateTrigger();
                return;
            }
        }

    }
}
