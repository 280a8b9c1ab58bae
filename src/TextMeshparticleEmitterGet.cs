/*
 * Returns the particleEmitter property of a TextMesh through particleemitterOut on each In call. A
 * failed cast or null input leads to the error text and the Error trigger. A successful cast
 * copies the property and activates the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("particleEmitter",
        "UnityEngine/TextMesh",
        ParentName = "[Inherited] TextMesh Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of TextMesh")]
    [System.ObsoleteAttribute()]
    public class TextMeshparticleEmitterGet : LogicBlock
    {

        public Variable TextMeshIn;

        [Parameter(VariableType.Output, typeof(ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;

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
                // Both exits return immediately, so exactly one trigger fires per call, and
                // errorMessage is not cleared on success.
                particleemitterOut.Value = __temp__.particleEmitter;
                ActivateTrigger();
                return;
            }
        }

    }
}
