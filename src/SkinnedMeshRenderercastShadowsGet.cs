/*
 * Reads a SkinnedMeshRenderer's castShadows flag into a bool output when the In entry trigger
 * runs. If the input holds no usable renderer, it reports an error and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("castShadows", @"UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
	[VisualLogicBlockDescription("Return castShadows (Boolean) property of SkinnedMeshRenderer")]
	public class SkinnedMeshRenderercastShadowsGet : LogicBlock
	{
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "castShadows")]
		public Variable castshadowsOut;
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
			// The as-cast makes this Unity's overloaded null test, so an empty input, an object of
			// another type or a destroyed renderer all end here.
			if (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer == null)
			{
				errorMessage.Value = "SkinnedMeshRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			castshadowsOut.Value = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).castShadows;
			ActivateTrigger();
		}
	}
}
