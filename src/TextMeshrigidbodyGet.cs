/*
 * Reads the rigidbody property of a TextMesh into rigidbodyOut whenever In fires. A null or
 * non-TextMesh input leads to an error message and the Error trigger. A valid mesh has its
 * rigidbody copied, followed by the parameterless ActivateTrigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("rigidbody",
        "UnityEngine/TextMesh",
        ParentName = "[Inherited] TextMesh Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of TextMesh")]
    [System.ObsoleteAttribute()]
    public class TextMeshrigidbodyGet : LogicBlock
    {

        public Variable TextMeshIn;

        [Parameter(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;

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
            // A destroyed mesh compares equal to null through UnityEngine.Object equality, so it
            // also takes this path.
            if (!__result__)
            {
                errorMessage.Value = "TextMesh is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (__result__ == __condition__)
            {
                rigidbodyOut.Value = __temp__.rigidbody;
                ActivateTrigger();
                return;
            }
        }

    }
}
