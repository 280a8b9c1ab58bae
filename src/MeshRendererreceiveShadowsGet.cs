/*
 * Reads receiveShadows from the MeshRenderer on MeshRendererIn into receiveshadowsOut. It fires
 * the unnamed trigger on success, and the Error trigger with a message when the input is null,
 * destroyed or not a MeshRenderer.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return receiveShadows (Boolean) property of MeshRenderer")]
	[VisualLogicBlock("receiveShadows", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	public class MeshRendererreceiveShadowsGet : LogicBlock
	{
		public Variable MeshRendererIn;

		[Parameter(VariableType.ValueOut, typeof(bool), Name = "receiveShadows")]
		public Variable receiveshadowsOut;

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
				this.receiveshadowsOut.Value = meshRenderer.receiveShadows;
				// The output is set before the trigger fires, so blocks run from that trigger read
				// the new value.
				base.ActivateTrigger();
			}
		}
	}
}
