/*
 * Puts the Material on sharedMaterialIn into the sharedMaterial property of the MeshRenderer on
 * MeshRendererIn, then forwards the renderer on MeshRendererOut and fires the unnamed trigger.
 * Without a renderer it writes errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sharedMaterial", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set")]
	[VisualLogicBlockDescription("Sets sharedMaterial (Material) property of MeshRenderer")]
	public class MeshRenderersharedMaterialSet : LogicBlock
	{
		public Variable MeshRendererIn;

		[Parameter(VariableType.ValueIn, typeof(Material), Name = "sharedMaterial")]
		public Variable sharedMaterialIn;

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
				// A null sharedMaterialIn passes the cast and is assigned as null, while a value
				// of any other type throws InvalidCastException here.
				meshRenderer.sharedMaterial = (Material)this.sharedMaterialIn.Value;
				this.MeshRendererOut.Value = meshRenderer;
				base.ActivateTrigger();
			}
		}
	}
}
