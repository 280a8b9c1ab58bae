/*
 * Reads the renderer's sharedMaterials array into the Material[] output. When the renderer input
 * is empty or not a ParticleSystemRenderer, the error message is set, Error fires and the array
 * output is not written.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return sharedMaterials (Material[]) property of ParticleSystemRenderer")]
    [VisualLogicBlock("sharedMaterials", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    public class ParticleSystemRenderersharedMaterialsGet : LogicBlock
    {
		[Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Material[]), Name = "sharedMaterials")]
		public Variable sharedmaterialsOut;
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

            // A destroyed Unity renderer also compares equal to null in the check below.
            UnityEngine.ParticleSystemRenderer objectRef = 
				ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
            bool result = objectRef != null;
            // success is fixed at true, so the comparison is simply a null test on objectRef.
            if (result != success) 
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
            
            sharedmaterialsOut.Value = objectRef.sharedMaterials;

			// Fires after the array is stored.
			ActivateTrigger();
        }
    }
}
