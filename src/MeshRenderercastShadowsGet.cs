/*
 * Reads castShadows from the MeshRenderer on MeshRendererIn and publishes it on castshadowsOut. In
 * either reports a missing renderer through errorMessage and the Error trigger, or sets the output
 * and fires the unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return castShadows (Boolean) property of MeshRenderer")]
	[VisualLogicBlock("castShadows", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	public class MeshRenderercastShadowsGet : LogicBlock
	{
		public Variable MeshRendererIn;

		[Parameter(VariableType.ValueOut, typeof(bool), Name = "castShadows")]
		public Variable castshadowsOut;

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
			// A missing input and a value of another type both become null here, so both take the
			// error path.
			MeshRenderer meshRenderer = this.MeshRendererIn.Value as MeshRenderer;
			bool flag2 = null != meshRenderer;
			if (!flag2)
			{
				this.errorMessage.Value = "MeshRenderer is NULL";
				base.ActivateTrigger("Error");
			}
			else if (flag2 == flag)
			{
				this.castshadowsOut.Value = meshRenderer.castShadows;
				base.ActivateTrigger();
			}
		}
	}
}
