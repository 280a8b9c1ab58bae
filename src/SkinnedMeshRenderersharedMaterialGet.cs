/*
 * Returns the sharedMaterial of a SkinnedMeshRenderer through sharedmaterialOut when In fires.
 * When no live renderer is supplied, it sets the error text and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return sharedMaterial (Material) property of SkinnedMeshRenderer"), VisualLogicBlock("sharedMaterial", @"UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
	public class SkinnedMeshRenderersharedMaterialGet : LogicBlock
	{
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Material), Name = "sharedMaterial")]
		public Variable sharedmaterialOut;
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
			// Unlike the material getter, this hands out the shared asset without making a copy,
			// so edits to it show on every renderer that uses that material.
			sharedmaterialOut.Value = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).sharedMaterial;
			ActivateTrigger();
		}
	}
}
