/*
 * Exposes the two-argument GetComponentsInChildren as a block, sharing its display name with the
 * one-argument block and differing by the includeInactive input. In checks the instance and
 * reports failure through Error. Otherwise it gathers matching components from the object and its
 * descendants, then echoes both inputs before firing the default trigger.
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
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
"
	)]
	[Obsolete]
	public class ClothRendererGetComponentsInChildrenDo1 : LogicBlock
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
		/// <summary>
		/// Must hold a bool when In runs: unboxing a null or differently typed Value with the cast
		/// in In throws instead of reaching Error.
		/// </summary>
		[Parameter(VariableType.In, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;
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
				return;
			}
			// With includeInactive true, components on disabled children are returned as well;
			// with false this matches the one-argument overload.
			result.Value = ClothRendererIn_asClothRenderer.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Echoes are written after the call, so a throw inside it leaves them unchanged.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
		
	}
}
