/*
 * Writes a bool input into a SkinnedMeshRenderer's castShadows flag, then passes the same renderer
 * on through SkinnedMeshRendererOut so later blocks can keep working on it.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("castShadows", @"UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
	[VisualLogicBlockDescription("Sets castShadows (Boolean) property of SkinnedMeshRenderer")]
	public class SkinnedMeshRenderercastShadowsSet : LogicBlock
	{
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.In, typeof(bool), Name = "castShadows")]
		public Variable castShadowsIn;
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
			(SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).castShadows = (bool)castShadowsIn.Value;
			// The preceding unboxing cast needs castShadowsIn to hold a boxed bool; null or
			// another type throws rather than firing Error. The renderer is forwarded only after
			// the write, so readers of this output see the new flag.
			SkinnedMeshRendererOut.Value = SkinnedMeshRendererIn.Value;
			ActivateTrigger();
		}
	}
}
