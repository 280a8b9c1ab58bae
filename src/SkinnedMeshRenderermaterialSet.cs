/*
 * Assigns a Material input to a SkinnedMeshRenderer's material and forwards the same renderer on
 * SkinnedMeshRendererOut. When the input is not a live renderer, it writes the error text, fires
 * Error and changes nothing.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets material (Material) property of SkinnedMeshRenderer"), VisualLogicBlock("material", @"UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
	public class SkinnedMeshRenderermaterialSet : LogicBlock
	{
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.In, typeof(UnityEngine.Material), Name = "material")]
		public Variable materialIn;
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
			(SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).material = (UnityEngine.Material)materialIn.Value;
			// The preceding reference cast lets a null materialIn through to the renderer but
			// throws for an object of another type. Forwarding happens only after that write
			// succeeds.
			SkinnedMeshRendererOut.Value = SkinnedMeshRendererIn.Value;
			ActivateTrigger();
		}
	}
}
