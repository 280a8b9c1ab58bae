/*
 * Reads the receiveShadows flag from the renderer wired into the input and writes it to the
 * receiveShadows output. An empty or wrongly typed input sets the error message and fires Error
 * instead, and receiveshadowsOut is not written on that path.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return receiveShadows (Boolean) property of ParticleSystemRenderer")]
    [VisualLogicBlock("receiveShadows", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    public class ParticleSystemRendererreceiveShadowsGet : LogicBlock
    {
		[Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(bool), Name = "receiveShadows")]
		public Variable receiveshadowsOut;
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

            UnityEngine.ParticleSystemRenderer objectRef = 
				ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
            bool result = objectRef != null;
            if (result != success) 
			{
				// The same text is used whether the input was null or held another type.
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
            
            receiveshadowsOut.Value = objectRef.receiveShadows;

			// Fires after the flag has been stored.
			ActivateTrigger();
        }
    }
}
