/*
 * Reads renderQueue from a Shader input and outputs it on the plain trigger. Without a usable
 * Shader it sets the error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return renderQueue (Int32) property of Shader")]
	[VisualLogicBlock("renderQueue", "UnityEngine/Shader", ParentName = "Shader Get")]
	public class ShaderrenderQueueGet : LogicBlock
	{
		public Variable ShaderIn;

		[Parameter(VariableType.Output, typeof(int), Name = "renderQueue")]
		public Variable renderqueueOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			// Wrong-typed, missing or destroyed shaders all fail this check, so renderqueueOut is
			// written only for a live Shader.
			Shader instance = ShaderIn.Value as Shader;
			if ( instance == null ) {
				errorMessage.Value = "Shader is NULL";
				ActivateTrigger("Error");
				return;
			}
			else {
				renderqueueOut.Value = instance.renderQueue;
				ActivateTrigger();
			}
		}
	}

}
