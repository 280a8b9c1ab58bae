/*
 * Reads the worldToLocalMatrix of a SkinnedMeshRenderer into a Matrix4x4 output when In fires. If
 * the input is not a live renderer, it writes "SkinnedMeshRenderer is NULL" and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("worldToLocalMatrix", @"UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
	[VisualLogicBlockDescription("Return worldToLocalMatrix (Matrix4x4) property of SkinnedMeshRenderer")]
	public class SkinnedMeshRendererworldToLocalMatrixGet : LogicBlock
	{
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Matrix4x4), Name = "worldToLocalMatrix")]
		public Variable worldtolocalmatrixOut;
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
			// The struct is copied, so the output stays fixed after the renderer moves. It is the
			// inverse of the localToWorldMatrix read by the sibling Get block.
			worldtolocalmatrixOut.Value = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).worldToLocalMatrix;
			ActivateTrigger();
		}
	}
}
