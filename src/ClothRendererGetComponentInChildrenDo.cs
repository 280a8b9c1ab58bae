/*
 * Exposes Unity's GetComponentInChildren(Type) as a block. In checks the instance input and
 * reports a missing or wrong-typed instance through Error. Otherwise it returns the first matching
 * component found on the object or its children and echoes the type input.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"GetComponentInChildren", "UnityEngine/ClothRenderer",
		ParentName="[Inherited] ClothRenderer Do")]
	[VisualLogicBlockDescription(
		@"ClothRenderer.GetComponentInChildren()

Input parameters:
 - ClothRenderer Instance (ClothRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
"
	)]
	[Obsolete]
	public class ClothRendererGetComponentInChildrenDo : LogicBlock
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
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;

		
		// Use this for data/var initialization
	    public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		
		[EntryTrigger]
		public void In(){
			// A null or non-ClothRenderer input becomes null here and is caught by the check
			// below.
			UnityEngine.ClothRenderer ClothRendererIn_asClothRenderer = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			if (ClothRendererIn_asClothRenderer == null) {
				errorMessage.Value = "ClothRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity searches the object itself before its children and by default skips inactive
			// objects; result is null when nothing matches.
			result.Value = ClothRendererIn_asClothRenderer.GetComponentInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			// Fires only after result and tOut are set.
			ActivateTrigger();
		}
		
	}
}
