/*
 * Assigns a Material input as a SkinnedMeshRenderer's sharedMaterial and forwards the renderer on
 * SkinnedMeshRendererOut. When the input is not a live renderer, it fires Error with a message
 * instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sharedMaterial", @"UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
	[VisualLogicBlockDescription("Sets sharedMaterial (Material) property of SkinnedMeshRenderer")]
	public class SkinnedMeshRenderersharedMaterialSet : LogicBlock
	{
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.In, typeof(UnityEngine.Material), Name = "sharedMaterial")]
		public Variable sharedMaterialIn;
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
			(SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).sharedMaterial = (UnityEngine.Material)sharedMaterialIn.Value;
			// The cast above passes null through but throws for other types. The renderer is
			// forwarded only once the assignment has taken place, so later blocks see the new
			// shared material.
			SkinnedMeshRendererOut.Value = SkinnedMeshRendererIn.Value;
			ActivateTrigger();
		}
	}
}
