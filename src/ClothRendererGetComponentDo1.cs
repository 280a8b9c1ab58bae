/*
 * Exposes Unity's string overload of GetComponent as a block. In converts the instance input and
 * stops on the Error trigger with a message when that fails. Otherwise it writes the found
 * component, echoes the type name and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"GetComponent", "UnityEngine/ClothRenderer",
		ParentName="[Inherited] ClothRenderer Do")]
	[VisualLogicBlockDescription(
		@"ClothRenderer.GetComponent()

Input parameters:
 - ClothRenderer Instance (ClothRenderer)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
"
	)]
	[Obsolete]
	public class ClothRendererGetComponentDo1 : LogicBlock
	{
		
#pragma warning disable 219 // disables 'Variable is assigned but its value is never used' warning
#pragma warning restore 219
		
		
		public Variable ClothRendererIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(string), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(string), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;

		
		// Use this for data/var initialization
		public override void OnInitializeDefaultData()
		{
			// Exit and Error are the two outcomes In can produce.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		
		[EntryTrigger]
		public void In(){
			// The as-cast yields null both for an empty input and for a value of another type, so
			// both land on the Error path.
			UnityEngine.ClothRenderer ClothRendererIn_asClothRenderer = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			if (ClothRendererIn_asClothRenderer == null) {
				errorMessage.Value = "ClothRenderer Instance is NULL";
				ActivateTrigger("Error");
				// Returning here leaves result and typeOut holding whatever they held before.
				return;
			}
			result.Value = ClothRendererIn_asClothRenderer.GetComponent((string)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
		
	}
}
