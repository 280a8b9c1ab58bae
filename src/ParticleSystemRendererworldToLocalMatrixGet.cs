/*
 * Reads the renderer's world-to-local transform as a Matrix4x4 into the output. An empty or
 * wrongly typed renderer input sets the error message and fires Error instead, leaving the matrix
 * output unwritten.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return worldToLocalMatrix (Matrix4x4) property of ParticleSystemRenderer")]
    [VisualLogicBlock("worldToLocalMatrix", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    public class ParticleSystemRendererworldToLocalMatrixGet : LogicBlock
    {
		[Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Matrix4x4), Name = "worldToLocalMatrix")]
		public Variable worldtolocalmatrixOut;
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

            // The as-cast returns null instead of throwing for a value of another type, so such
            // input goes to Error rather than raising an exception.
            UnityEngine.ParticleSystemRenderer objectRef = 
				ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
            bool result = objectRef != null;
            if (result != success) 
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
            
            worldtolocalmatrixOut.Value = objectRef.worldToLocalMatrix;

			// Fires only after the matrix is written, because the error path returns before this
			// line.
			ActivateTrigger();
        }
    }
}
