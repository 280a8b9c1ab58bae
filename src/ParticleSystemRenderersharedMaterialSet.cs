/*
 * Assigns the Material from the sharedMaterial input to the renderer's sharedMaterial and outputs
 * the same renderer. A missing renderer sets the error message and fires Error with no property
 * change.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets sharedMaterial (Material) property of ParticleSystemRenderer")]
    [VisualLogicBlock("sharedMaterial", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")]
    public class ParticleSystemRenderersharedMaterialSet : LogicBlock
    {
		[Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Input, typeof(UnityEngine.Material), Name = "sharedMaterial")]
		public Variable sharedMaterialIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
		public Variable ParticleSystemRendererOut;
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
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
            
            // This is a reference cast: a null input is assigned as null, and a value that is not
            // a Material throws InvalidCastException before the output is set.
            objectRef.sharedMaterial = (UnityEngine.Material)sharedMaterialIn.Value;
            // Passing the same instance on lets the next block act on the renderer just changed.
            ParticleSystemRendererOut.Value = objectRef;

			// Fires only on the success path, so Error and this call never both run in one entry.
			ActivateTrigger();
        }
    }
}
