/*
 * Assigns the Material on materialIn to the material property of the MeshRenderer on
 * MeshRendererIn and returns the renderer on MeshRendererOut for chaining. Without a renderer it
 * writes errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("material", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set")]
	[VisualLogicBlockDescription("Sets material (Material) property of MeshRenderer")]
	public class MeshRenderermaterialSet : LogicBlock
	{
		public Variable MeshRendererIn;

		[Parameter(VariableType.ValueIn, typeof(Material), Name = "material")]
		public Variable materialIn;

		public Variable MeshRendererOut;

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
				// The explicit cast lets a null materialIn through as null but throws
				// InvalidCastException for a value that is not a Material.
				meshRenderer.material = (Material)this.materialIn.Value;
				this.MeshRendererOut.Value = meshRenderer;
				base.ActivateTrigger();
			}
		}
	}
}
