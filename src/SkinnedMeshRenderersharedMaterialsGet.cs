/*
 * Reads the sharedMaterials array of a SkinnedMeshRenderer into sharedmaterialsOut when In runs.
 * An empty, mistyped or destroyed input yields the error message and the Error trigger instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sharedMaterials", @"UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
	[VisualLogicBlockDescription("Return sharedMaterials (Material[]) property of SkinnedMeshRenderer")]
	public class SkinnedMeshRenderersharedMaterialsGet : LogicBlock
	{
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Material[]), Name = "sharedMaterials")]
		public Variable sharedmaterialsOut;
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
			// The entries are the shared assets themselves, so editing one affects all renderers
			// using it. Swapping entries in the returned array changes nothing until it is
			// assigned back.
			sharedmaterialsOut.Value = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).sharedMaterials;
			ActivateTrigger();
		}
	}
}
