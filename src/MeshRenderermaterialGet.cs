/*
 * Fetches the material of the MeshRenderer on MeshRendererIn into materialOut and fires the
 * unnamed trigger. OnInitializeDefaultData registers both the Exit and Error triggers, and In uses
 * Error when the input is not a live MeshRenderer.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return material (Material) property of MeshRenderer")]
	[VisualLogicBlock("material", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	public class MeshRenderermaterialGet : LogicBlock
	{
		public Variable MeshRendererIn;

		[Parameter(VariableType.ValueOut, typeof(Material), Name = "material")]
		public Variable materialOut;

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
				// Only the renderer is checked, and the message text is fixed, so it does not say
				// whether the input was empty or of another type.
				this.errorMessage.Value = "MeshRenderer is NULL";
				base.ActivateTrigger("Error");
			}
			else if (flag2 == flag)
			{
				this.materialOut.Value = meshRenderer.material;
				base.ActivateTrigger();
			}
		}
	}
}
