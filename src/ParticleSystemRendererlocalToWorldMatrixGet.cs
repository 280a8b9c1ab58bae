/*
 * Reads the renderer's local-to-world transform as a Matrix4x4 and writes it to the output. If the
 * renderer input is empty or not a ParticleSystemRenderer, the error message is set and only Error
 * fires, and the matrix output is left as it was.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return localToWorldMatrix (Matrix4x4) property of ParticleSystemRenderer")]
    [VisualLogicBlock("localToWorldMatrix", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    public class ParticleSystemRendererlocalToWorldMatrixGet : LogicBlock
    {
		[Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Matrix4x4), Name = "localToWorldMatrix")]
		public Variable localtoworldmatrixOut;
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

            // The as-cast gives null rather than throwing for a mismatched type, which routes that
            // case to Error too.
            UnityEngine.ParticleSystemRenderer objectRef = 
				ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
            bool result = objectRef != null;
            if (result != success) 
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
            
            localtoworldmatrixOut.Value = objectRef.localToWorldMatrix;

			// Fires after the matrix has been written.
			ActivateTrigger();
        }
    }
}
