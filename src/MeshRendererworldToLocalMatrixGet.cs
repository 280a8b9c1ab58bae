/*
 * Copies worldToLocalMatrix from the MeshRenderer on MeshRendererIn into worldtolocalmatrixOut and
 * fires the unnamed trigger. Otherwise it reports the null renderer through errorMessage and
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("worldToLocalMatrix", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	[VisualLogicBlockDescription("Return worldToLocalMatrix (Matrix4x4) property of MeshRenderer")]
	public class MeshRendererworldToLocalMatrixGet : LogicBlock
	{
		public Variable MeshRendererIn;

		[Parameter(VariableType.ValueOut, typeof(Matrix4x4), Name = "worldToLocalMatrix")]
		public Variable worldtolocalmatrixOut;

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
				// The struct value is taken at this moment and does not follow later transform
				// changes, so the block must run again to get a fresh matrix.
				this.worldtolocalmatrixOut.Value = meshRenderer.worldToLocalMatrix;
				base.ActivateTrigger();
			}
		}
	}
}
