/*
 * Exposes Unity's CompareTag as a branching block: when In fires, it tests the instance's tag,
 * writes the Boolean result and echoes the tag to its output. It then fires one of two triggers
 * chosen by that result.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"CompareTag", "UnityEngine/ClothRenderer",
		ParentName="[Inherited] ClothRenderer Do")]
	[VisualLogicBlockDescription(
		@"ClothRenderer.CompareTag()

Input parameters:
 - ClothRenderer Instance (ClothRenderer)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
"
	)]
	[Obsolete]
	public class ClothRendererCompareTagDo : LogicBlock
	{
		
#pragma warning disable 219 // disables 'Variable is assigned but its value is never used' warning
#pragma warning restore 219
		
		
		public Variable ClothRendererIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(string), Name = "tag")]
		public Variable tagIn;
		[Parameter(VariableType.Out, typeof(string), Name = "tag")]
		public Variable tagOut;
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;

		
		// Use this for data/var initialization
		public override void OnInitializeDefaultData()
		{
			// Only TRUE and FALSE are registered, with no Error output, and In has no failure
			// path.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		
		[EntryTrigger]
		public void In(){
			// A direct cast with no null check, so In expects a ClothRenderer to be connected
			// before it runs.
			UnityEngine.ClothRenderer ClothRendererIn_asClothRenderer = (UnityEngine.ClothRenderer)ClothRendererIn.Value;
			result.Value = ClothRendererIn_asClothRenderer.CompareTag((string)tagIn.Value);
			tagOut.Value = tagIn.Value;
			// A match fires the default trigger and a mismatch fires FALSE by name.
			if ((bool)result.Value)
				ActivateTrigger();
			else ActivateTrigger("FALSE");
		}
		
	}
}
