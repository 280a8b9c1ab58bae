/*
 * Reads the renderer's material into the material output, or sets the error message and fires
 * Error when no renderer is wired in. In Unity, reading material rather than sharedMaterial gives
 * the renderer its own material instance.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return material (Material) property of ParticleSystemRenderer")]
    [VisualLogicBlock("material", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    public class ParticleSystemRenderermaterialGet : LogicBlock
    {
		[Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Material), Name = "material")]
		public Variable materialOut;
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
            // success is always true, so this branch runs exactly when objectRef is null.
            if (result != success) 
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
            
            materialOut.Value = objectRef.material;

			// Reached only on the success path, after materialOut is set.
			ActivateTrigger();
        }
    }
}
