/*
 * Sets a SkinnedMeshRenderer's quality from a SkinQuality input in a visual logic block. In checks
 * the renderer from SkinnedMeshRendererIn. A missing one sets errorMessage and fires Error; a
 * present one receives qualityIn, is forwarded unchanged as an object through
 * SkinnedMeshRendererOut, and the success trigger is activated.
 */
#pragma warning disable 108 // new keyword hiding

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("quality", "UnityEngine/SkinnedMeshRenderer", ParentName = "SkinnedMeshRenderer Set")]
	[VisualLogicBlockDescription("Sets quality (SkinQuality) property of SkinnedMeshRenderer")]
	public class SkinnedMeshRendererqualitySet : LogicBlock
	{
		public Variable SkinnedMeshRendererIn = new Variable(VariableType.Unset, typeof(UnityEngine.SkinnedMeshRenderer));
		public Variable qualityIn = new Variable(VariableType.Input, typeof(UnityEngine.SkinQuality));
		public Variable SkinnedMeshRendererOut = new NonSerializedVariable(VariableType.Output, typeof(UnityEngine.SkinnedMeshRenderer));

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
			
			bool b = TypedSkinnedMeshRendererIn != null;
			
			if (b != t)
			{
				
				errorMessage.Value = "SkinnedMeshRenderer is NULL";
				
				// Execute your target success output trigger here.
				this.ActivateTrigger("Error");
				
			}
			else if (b == t)
			{			
				// This is an unboxing cast, so a null qualityIn throws NullReferenceException
				// before the renderer is touched or any trigger fires.
				TypedSkinnedMeshRendererIn.quality = (UnityEngine.SkinQuality)qualityIn.Value;

				// Forwards the same renderer reference so later Set blocks can keep changing it.
				SkinnedMeshRendererOut.Value = TypedSkinnedMeshRendererIn;

				// Execute your target success output trigger here.
				this.ActivateTrigger();
			}

			#pragma warning restore 0219
		}		

	}
}
