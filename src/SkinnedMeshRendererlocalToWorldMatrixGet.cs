/*
 * Reads the localToWorldMatrix of a SkinnedMeshRenderer into a Matrix4x4 output when In fires. If
 * the input holds no live renderer, it writes "SkinnedMeshRenderer is NULL" and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return localToWorldMatrix (Matrix4x4) property of SkinnedMeshRenderer")]
	[VisualLogicBlock("localToWorldMatrix", @"UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
	public class SkinnedMeshRendererlocalToWorldMatrixGet : LogicBlock
	{
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Matrix4x4), Name = "localToWorldMatrix")]
		public Variable localtoworldmatrixOut;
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
			// Matrix4x4 is a struct, so the output holds a copy taken at this moment; later moves
			// of the renderer do not update it until the block runs again.
			localtoworldmatrixOut.Value = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).localToWorldMatrix;
			ActivateTrigger();
		}
	}
}
