/*
 * Exposes the one-argument GetComponentsInChildren(Type) as a block. In validates the instance
 * input and routes a failed conversion to Error with a message. Otherwise it collects matching
 * components from the object and its descendants, echoes the type and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"GetComponentsInChildren", "UnityEngine/ClothRenderer",
		ParentName="[Inherited] ClothRenderer Do")]
	[VisualLogicBlockDescription(
		@"ClothRenderer.GetComponentsInChildren()

Input parameters:
 - ClothRenderer Instance (ClothRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
"
	)]
	[Obsolete]
	public class ClothRendererGetComponentsInChildrenDo : LogicBlock
	{
		
#pragma warning disable 219 // disables 'Variable is assigned but its value is never used' warning
#pragma warning restore 219
		
		
		public Variable ClothRendererIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;

		
		// Use this for data/var initialization
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		
		[EntryTrigger]
		public void In(){
			UnityEngine.ClothRenderer ClothRendererIn_asClothRenderer = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			if (ClothRendererIn_asClothRenderer == null) {
				errorMessage.Value = "ClothRenderer Instance is NULL";
				ActivateTrigger("Error");
				// No output is written on this path.
				return;
			}
			// This overload leaves out inactive objects; the includeInactive variant is a separate
			// block with the same display name.
			result.Value = ClothRendererIn_asClothRenderer.GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			// Fires only once result and tOut hold this call's values.
			ActivateTrigger();
		}
		
	}
}
