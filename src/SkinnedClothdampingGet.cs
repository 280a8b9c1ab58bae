/*
 * Publishes the damping float of the SkinnedCloth in the input variable, then fires the success
 * trigger. With no usable cloth, it fills the error message and fires "Error" instead, leaving
 * dampingOut unchanged.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return damping (Single) property of SkinnedCloth")]
    [VisualLogicBlock("damping", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
    public class SkinnedClothdampingGet : LogicBlock
    {
		public Variable SkinnedClothIn;
		public Variable dampingOut;
		[ParameterAttribute(VariableType.Out, typeof(string), (string)null, (bool)false, false, Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			const bool expectedState = true;
			// Unity overloads == on its objects, so a destroyed component counts as null here,
			// just like a missing or wrongly typed value.
			var SkinnedClothVariable = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			var hasInstance = SkinnedClothVariable != null;
			if (!hasInstance)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			if (hasInstance == expectedState)
			{
				dampingOut.Value = SkinnedClothVariable.damping;
				this.ActivateTrigger();
				return;
			}
		}
	}
}
