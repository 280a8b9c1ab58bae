/*
 * Outputs a SkinnedMeshRenderer's receiveShadows flag as a bool when In runs. The guard sends a
 * missing or destroyed renderer to the Error trigger along with a message.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("receiveShadows", @"UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
	[VisualLogicBlockDescription("Return receiveShadows (Boolean) property of SkinnedMeshRenderer")]
	public class SkinnedMeshRendererreceiveShadowsGet : LogicBlock
	{
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "receiveShadows")]
		public Variable receiveshadowsOut;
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
			// errorMessage is not written on this path, so after an earlier failure it still holds
			// the old text.
			receiveshadowsOut.Value = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).receiveShadows;
			ActivateTrigger();
		}
	}
}
