/*
 * Exposes Unity's GetComponents(Type) as a block. After In confirms the instance input is a
 * ClothRenderer, it collects every component of the given type on that same object into an array.
 * It then echoes the type and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"GetComponents", "UnityEngine/ClothRenderer",
		ParentName="[Inherited] ClothRenderer Do")]
	[VisualLogicBlockDescription(
		@"ClothRenderer.GetComponents()

Input parameters:
 - ClothRenderer Instance (ClothRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
"
	)]
	[Obsolete]
	public class ClothRendererGetComponentsDo : LogicBlock
	{
		
#pragma warning disable 219 // disables 'Variable is assigned but its value is never used' warning
#pragma warning restore 219
		
		
		public Variable ClothRendererIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;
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
			// Without this guard the call below would be made on a null reference; the message
			// tells the graph why Error fired.
			if (ClothRendererIn_asClothRenderer == null) {
				errorMessage.Value = "ClothRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Only the instance's own object is searched, not its children; when none match, the
			// array is empty rather than null.
			result.Value = ClothRendererIn_asClothRenderer.GetComponents((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
		
	}
}
