/*
 * Returns the sharedMaterial of the MeshRenderer on MeshRendererIn through sharedmaterialOut and
 * fires the unnamed trigger, or sets errorMessage and fires Error when no renderer is supplied.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sharedMaterial", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	[VisualLogicBlockDescription("Return sharedMaterial (Material) property of MeshRenderer")]
	public class MeshRenderersharedMaterialGet : LogicBlock
	{
		public Variable MeshRendererIn;

		[Parameter(VariableType.ValueOut, typeof(Material), Name = "sharedMaterial")]
		public Variable sharedmaterialOut;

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
			// flag2 is true only for a live MeshRenderer, so a null, destroyed or differently
			// typed input lands here.
			if (!flag2)
			{
				this.errorMessage.Value = "MeshRenderer is NULL";
				base.ActivateTrigger("Error");
			}
			else if (flag2 == flag)
			{
				// Nothing is written to errorMessage on success.
				this.sharedmaterialOut.Value = meshRenderer.sharedMaterial;
				base.ActivateTrigger();
			}
		}
	}
}
