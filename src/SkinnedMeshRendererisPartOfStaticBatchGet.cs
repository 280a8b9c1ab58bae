/*
 * Reads the isPartOfStaticBatch flag, which is inherited from Renderer, off a SkinnedMeshRenderer
 * for a visual logic graph. In checks the connected value: a null, destroyed or wrong-typed one
 * sets errorMessage and fires Error. A valid one writes the flag into the bool output and
 * activates the success trigger.
 */
#pragma warning disable 108 // new keyword hiding

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("isPartOfStaticBatch", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
	[VisualLogicBlockDescription("Return isPartOfStaticBatch (Boolean) property of SkinnedMeshRenderer")]
	public class SkinnedMeshRendererisPartOfStaticBatchGet : LogicBlock
	{
		public Variable SkinnedMeshRendererIn = new Variable(VariableType.Unset, typeof(UnityEngine.SkinnedMeshRenderer));

		[Parameter(VariableType.Output, typeof(bool), Name = "isPartOfStaticBatch")]
		public Variable ispartofstaticbatchOut = new NonSerializedVariable<bool>(VariableType.Output);

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new NonSerializedVariable<string>(VariableType.Input);

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			#pragma warning disable 0219
			bool t = true;
			UnityEngine.SkinnedMeshRenderer TypedSkinnedMeshRendererIn = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
			
			// b is true only for a live renderer, and t is a fixed true that both branches test
			// against, so exactly one of them runs.
			bool b = TypedSkinnedMeshRendererIn != null;
			
			if (b != t)
			{
				
				errorMessage.Value = "SkinnedMeshRenderer is NULL";
				
				// Execute your target success output trigger here.
				this.ActivateTrigger("Error");
				
			}
			else if (b == t)
			{			
				// The upcast to Renderer reads the property as the base class declares it,
				// matching the [Inherited] group the block is listed under.
				ispartofstaticbatchOut.Value = ((UnityEngine.Renderer)TypedSkinnedMeshRendererIn).isPartOfStaticBatch;

				// Execute your target success output trigger here.
				this.ActivateTrigger();
			}

			#pragma warning restore 0219
		}		

	}
}
