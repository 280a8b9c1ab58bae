/*
 * Reads the particleEmitter property of an OcclusionArea input and stores it in
 * particleemitterOut. OnInitializeDefaultData registers the Exit and Error triggers. In fires
 * Error with a fixed message for a missing, wrongly typed or destroyed instance. Otherwise it sets
 * the output and fires the parameterless trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("particleEmitter", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of OcclusionArea")]
    [Obsolete]
    public class OcclusionAreaparticleEmitterGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(OcclusionArea), Name = "OcclusionArea")]
        public Variable OcclusionAreaIn;
        /// <summary>
        /// Typed ParticleEmitter for the graph port, matching the property read in In.
        /// </summary>
        [Parameter(VariableType.Output, typeof(ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }
        [EntryTrigger]
        public void In()
        {
            object val = OcclusionAreaIn.Value as OcclusionArea;
            if (val as OcclusionArea == null)
            {
                errorMessage.Value = "OcclusionArea is NULL";
                ActivateTrigger("Error");
                // The early return keeps particleemitterOut at its previous value on failure.
                return;
            }
            particleemitterOut.Value = (OcclusionAreaIn.Value as OcclusionArea).particleEmitter;
            ActivateTrigger();
        }
    }
}
