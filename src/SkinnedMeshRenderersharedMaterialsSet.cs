/*
 * Replaces the sharedMaterials array of a SkinnedMeshRenderer with a Material[] input and forwards
 * the same renderer on SkinnedMeshRendererOut. A missing or destroyed renderer instead sets the
 * error text and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sharedMaterials", @"UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
	[VisualLogicBlockDescription("Sets sharedMaterials (Material[]) property of SkinnedMeshRenderer")]
	public class SkinnedMeshRenderersharedMaterialsSet : LogicBlock
	{
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.In, typeof(UnityEngine.Material[]), Name = "sharedMaterials")]
		public Variable sharedMaterialsIn;
		public Variable SkinnedMeshRendererOut = null;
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
			(SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).sharedMaterials = (UnityEngine.Material[])sharedMaterialsIn.Value;
			// The preceding array cast accepts null but throws for any value that is not a
			// Material[], which bypasses Error. Forwarding comes after the assignment so
			// downstream blocks see the new array.
			SkinnedMeshRendererOut.Value = SkinnedMeshRendererIn.Value;
			ActivateTrigger();
		}
	}
}
