/*
 * Fetches the constantForce property from a TextMesh when In is triggered and writes it to
 * constantforceOut. An input that is null or of another type sets the error text and fires Error.
 * Otherwise the value is copied out and the parameterless ActivateTrigger call follows.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("constantForce",
        "UnityEngine/TextMesh",
        ParentName = "[Inherited] TextMesh Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of TextMesh")]
    [System.ObsoleteAttribute()]
    public class TextMeshconstantForceGet : LogicBlock
    {

        public Variable TextMeshIn;

        [Parameter(VariableType.Output, typeof(ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;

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
            if (__result__ == __condition__)
            {
                // The output is written before the trigger fires, and the method returns at once,
                // so only one of the two exits fires per call.
                constantforceOut.Value = __temp__.constantForce;
                ActivateTrigger();
                return;
            }
        }

    }
}
