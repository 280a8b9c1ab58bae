/*
 * Writes the boolean on castShadowsIn into the castShadows flag of the MeshRenderer on
 * MeshRendererIn, then passes the same renderer out on MeshRendererOut so blocks can be chained. A
 * null or wrongly typed renderer instead sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets castShadows (Boolean) property of MeshRenderer")]
	[VisualLogicBlock("castShadows", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set")]
	public class MeshRenderercastShadowsSet : LogicBlock
	{
		public Variable MeshRendererIn;

		[Parameter(VariableType.ValueIn, typeof(bool), Name = "castShadows")]
		public Variable castShadowsIn;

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
				// Unboxing to bool throws if castShadowsIn holds null or a non-bool value, so the
				// renderer is left unchanged in that case.
				meshRenderer.castShadows = (bool)this.castShadowsIn.Value;
				this.MeshRendererOut.Value = meshRenderer;
				base.ActivateTrigger();
			}
		}
	}
}
