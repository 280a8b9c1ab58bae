/*
 * Reads the ClothSkinningCoefficient array from a SkinnedCloth and stores it in the output
 * variable before firing the success trigger. When the input holds no SkinnedCloth, it writes
 * "SkinnedCloth is NULL" to the error message and fires "Error".
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("coefficients", "UnityEngine/SkinnedCloth", ParentName = "SkinnedCloth Get")]
	[VisualLogicBlockDescriptionAttribute("Return coefficients (ClothSkinningCoefficient[]) property of SkinnedCloth")]
    public class SkinnedClothcoefficientsGet : LogicBlock
    {
		public Variable SkinnedClothIn;
		public Variable coefficientsOut;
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
			// A value of another type also becomes null through as, and so takes the Error branch.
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
				coefficientsOut.Value = SkinnedClothVariable.coefficients;
				this.ActivateTrigger();
				return;
			}
		}
	}
}
