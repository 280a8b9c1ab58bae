/*
 * Writes a bool input to a SkinnedMeshRenderer's receiveShadows flag and passes the renderer on
 * through SkinnedMeshRendererOut. The guard first routes a missing, mistyped or destroyed renderer
 * to Error without touching anything.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets receiveShadows (Boolean) property of SkinnedMeshRenderer"), VisualLogicBlock("receiveShadows", @"UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
	public class SkinnedMeshRendererreceiveShadowsSet : LogicBlock
	{
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.In, typeof(bool), Name = "receiveShadows")]
		public Variable receiveShadowsIn;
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
			(SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).receiveShadows = (bool)receiveShadowsIn.Value;
			// The preceding unboxing cast throws on a null or non-bool receiveShadowsIn rather
			// than reaching Error. The pass-through happens only after a successful write.
			SkinnedMeshRendererOut.Value = SkinnedMeshRendererIn.Value;
			ActivateTrigger();
		}
	}
}
