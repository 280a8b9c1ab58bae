/*
 * Returns the material of a SkinnedMeshRenderer through materialOut when In runs. When the input
 * is not a live renderer, it takes the Error trigger with a message instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("material", @"UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
	[VisualLogicBlockDescription("Return material (Material) property of SkinnedMeshRenderer")]
	public class SkinnedMeshRenderermaterialGet : LogicBlock
	{
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Material), Name = "material")]
		public Variable materialOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			if (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer == null)
			{
				errorMessage.Value = "SkinnedMeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity's material getter gives this renderer its own instance of the first material,
			// created on first access. Edits to the output therefore leave other renderers using
			// the shared asset untouched.
			materialOut.Value = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).material;
			ActivateTrigger();
		}
	}
}
