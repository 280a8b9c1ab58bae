/*
 * Sets a SkinnedMeshRenderer's enabled flag from a bool input and hands the same renderer to
 * SkinnedMeshRendererOut. It fires the argument-less trigger on success and Error when the input
 * is not a live renderer.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of SkinnedMeshRenderer"), VisualLogicBlock("enabled", @"UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
	public class SkinnedMeshRendererenabledSet : LogicBlock
	{
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.In, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
		public Variable SkinnedMeshRendererOut = null;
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
			(SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).enabled = (bool)enabledIn.Value;
			// The output receives the input renderer itself, so chained blocks act on the object
			// just changed. A null or non-bool enabledIn makes the earlier cast throw before this
			// point.
			SkinnedMeshRendererOut.Value = SkinnedMeshRendererIn.Value;
			ActivateTrigger();
		}
	}
}
