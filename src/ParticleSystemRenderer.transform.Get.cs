/*
 * Reads the Transform of a particle system renderer through the Component base type. The class is
 * marked Obsolete; on entry the renderer input is checked and either its Transform is output and
 * execution continues or an error message is set and Error fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return transform (Transform) property of ParticleSystemRenderer")]
    [VisualLogicBlock("transform", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    [Obsolete]
    public class ParticleSystemRenderertransformGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        /// <summary>
        /// Stays unchanged on the Error path.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Transform), Name = "transform")]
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
            bool assert = true;
            var CastParticleSystemRendererIn = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
            // Uses UnityEngine.Object equality, so a destroyed renderer is treated as null and
            // reported as an error.
            bool assertNotEqualToNull = CastParticleSystemRendererIn != null;
            if(!assertNotEqualToNull)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if(assertNotEqualToNull == assert)
            {
                // Written before the trigger so downstream blocks read this Transform.
                transformOut.Value = (CastParticleSystemRendererIn as Component).transform;
                ActivateTrigger();
            }
        }
    }
}
