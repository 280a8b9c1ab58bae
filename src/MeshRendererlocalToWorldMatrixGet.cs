/*
 * Copies the localToWorldMatrix of the MeshRenderer on MeshRendererIn into localtoworldmatrixOut
 * and fires the unnamed trigger. A null or non-renderer input instead produces the error message
 * and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return localToWorldMatrix (Matrix4x4) property of MeshRenderer")]
	[VisualLogicBlock("localToWorldMatrix", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	public class MeshRendererlocalToWorldMatrixGet : LogicBlock
	{
		public Variable MeshRendererIn;

		[Parameter(VariableType.ValueOut, typeof(Matrix4x4), Name = "localToWorldMatrix")]
		public Variable localtoworldmatrixOut;

		[Parameter(VariableType.ValueOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			MeshRenderer meshRenderer = this.MeshRendererIn.Value as MeshRenderer;
			bool flag2 = null != meshRenderer;
			if (!flag2)
			{
				this.errorMessage.Value = "MeshRenderer is NULL";
				base.ActivateTrigger("Error");
			}
			else if (flag2 == flag)
			{
				// Matrix4x4 is a struct, so the output is a value taken at this call and does not
				// track later changes to the renderer's transform.
				this.localtoworldmatrixOut.Value = meshRenderer.localToWorldMatrix;
				base.ActivateTrigger();
			}
		}
	}
}
