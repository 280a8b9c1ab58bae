/*
 * Copies a SkinnedMeshRenderer's enabled flag to a bool output when In runs. An input that is not
 * a live renderer sets the error text and fires Error instead, skipping the read.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return enabled (Boolean) property of SkinnedMeshRenderer")]
	[VisualLogicBlock("enabled", @"UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
	public class SkinnedMeshRendererenabledGet : LogicBlock
	{
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "enabled")]
		public Variable enabledOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			if (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer == null)
			{
				errorMessage.Value = "SkinnedMeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Only the renderer component's own enabled flag is read here, not whether its
			// GameObject is active.
			enabledOut.Value = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).enabled;
			ActivateTrigger();
		}
	}
}
