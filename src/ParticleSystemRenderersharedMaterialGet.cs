/*
 * Reads the renderer's sharedMaterial into the output, or sets the error message and fires Error
 * when no renderer is wired in. In Unity, reading sharedMaterial returns the material the renderer
 * references without instantiating a per-renderer copy.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return sharedMaterial (Material) property of ParticleSystemRenderer")]
    [VisualLogicBlock("sharedMaterial", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    public class ParticleSystemRenderersharedMaterialGet : LogicBlock
    {
		[Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Material), Name = "sharedMaterial")]
		public Variable sharedmaterialOut;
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

            // The as-cast maps both an empty input and a non-renderer value to null, which the
            // check below sends to Error.
            UnityEngine.ParticleSystemRenderer objectRef = 
				ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
            bool result = objectRef != null;
            if (result != success) 
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
            
            sharedmaterialOut.Value = objectRef.sharedMaterial;

			// Fires only once sharedmaterialOut is set.
			ActivateTrigger();
        }
    }
}
