/*
 * Reads the enabled flag of the MeshRenderer on MeshRendererIn into enabledOut and fires the
 * unnamed trigger, or, when no renderer is present, sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return enabled (Boolean) property of MeshRenderer")]
	[VisualLogicBlock("enabled", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	public class MeshRendererenabledGet : LogicBlock
	{
		public Variable MeshRendererIn;

		[Parameter(VariableType.ValueOut, typeof(bool), Name = "enabled")]
		public Variable enabledOut;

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
			// The comparison above uses Unity's overloaded equality, so a destroyed renderer also
			// counts as null and is reported here.
			if (!flag2)
			{
				this.errorMessage.Value = "MeshRenderer is NULL";
				base.ActivateTrigger("Error");
			}
			else if (flag2 == flag)
			{
				this.enabledOut.Value = meshRenderer.enabled;
				// errorMessage is untouched on this path and keeps any text from an earlier
				// failure.
				base.ActivateTrigger();
			}
		}
	}
}
