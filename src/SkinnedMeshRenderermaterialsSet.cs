/*
 * Replaces the materials array of a SkinnedMeshRenderer with a Material[] input and forwards the
 * renderer on SkinnedMeshRendererOut. If the input holds no live renderer, it fires Error with a
 * message.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets materials (Material[]) property of SkinnedMeshRenderer"), VisualLogicBlock("materials", @"UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
	public class SkinnedMeshRenderermaterialsSet : LogicBlock
	{
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.In, typeof(UnityEngine.Material[]), Name = "materials")]
		public Variable materialsIn;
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
			(SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).materials = (UnityEngine.Material[])materialsIn.Value;
			// The array cast above throws for a value that is not a Material[], bypassing Error,
			// while a null reference passes it. The renderer is forwarded after the assignment so
			// downstream blocks see the new set.
			SkinnedMeshRendererOut.Value = SkinnedMeshRendererIn.Value;
			ActivateTrigger();
		}
	}
}
