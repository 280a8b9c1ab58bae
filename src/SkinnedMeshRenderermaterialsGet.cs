/*
 * Reads the materials array of a SkinnedMeshRenderer into materialsOut when In fires. A missing,
 * mistyped or destroyed input renderer instead yields the error message and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return materials (Material[]) property of SkinnedMeshRenderer")]
	[VisualLogicBlock("materials", @"UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
	public class SkinnedMeshRenderermaterialsGet : LogicBlock
	{
		public Variable SkinnedMeshRendererIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Material[]), Name = "materials")]
		public Variable materialsOut;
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
			// Unity returns a new array here, so replacing entries in the output array does not
			// change the renderer until the array is assigned back, for example through the
			// materials Set block.
			materialsOut.Value = (SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer).materials;
			ActivateTrigger();
		}
	}
}
