/*
 * Sets the enabled flag of the MeshRenderer on MeshRendererIn from enabledIn, hands the renderer
 * on through MeshRendererOut, and then fires the unnamed trigger. A null renderer goes to the
 * Error trigger with a message instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of MeshRenderer")]
	[VisualLogicBlock("enabled", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set")]
	public class MeshRendererenabledSet : LogicBlock
	{
		public Variable MeshRendererIn;

		[Parameter(VariableType.ValueIn, typeof(bool), Name = "enabled")]
		public Variable enabledIn;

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
				meshRenderer.enabled = (bool)this.enabledIn.Value;
				// Outputs are written before the trigger fires, so whatever runs from that trigger
				// already sees the updated renderer.
				this.MeshRendererOut.Value = meshRenderer;
				base.ActivateTrigger();
			}
		}
	}
}
