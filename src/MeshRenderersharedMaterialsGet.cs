/*
 * Publishes the sharedMaterials array of the MeshRenderer on MeshRendererIn on sharedmaterialsOut
 * and fires the unnamed trigger. A null or wrongly typed input sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return sharedMaterials (Material[]) property of MeshRenderer")]
	[VisualLogicBlock("sharedMaterials", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	public class MeshRenderersharedMaterialsGet : LogicBlock
	{
		public Variable MeshRendererIn;

		[Parameter(VariableType.ValueOut, typeof(Material[]), Name = "sharedMaterials")]
		public Variable sharedmaterialsOut;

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
				// The array is handed on as the property returns it, and an empty array passes
				// through like any other rather than being treated as an error.
				this.sharedmaterialsOut.Value = meshRenderer.sharedMaterials;
				base.ActivateTrigger();
			}
		}
	}
}
