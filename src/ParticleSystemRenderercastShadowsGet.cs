/*
 * Reads the castShadows flag from the renderer wired into the input and writes it to the
 * castShadows output. If no renderer is wired in, In sets the error message and fires Error
 * instead. The two trigger calls never both run in one entry.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return castShadows (Boolean) property of ParticleSystemRenderer")]
    [VisualLogicBlock("castShadows", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    public class ParticleSystemRenderercastShadowsGet : LogicBlock
    {
		[Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(bool), Name = "castShadows")]
		public Variable castshadowsOut;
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
			bool success = true;

            // The as-cast yields null both for an empty input and for a value of another type, so
            // either case takes the Error branch with the same message.
            UnityEngine.ParticleSystemRenderer objectRef = 
				ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
            bool result = objectRef != null;
            if (result != success) 
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
            
            castshadowsOut.Value = objectRef.castShadows;

			// Reached only after the null check passed and the output was written.
			ActivateTrigger();
        }
    }
}
