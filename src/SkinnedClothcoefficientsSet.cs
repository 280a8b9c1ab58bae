/*
 * Assigns a ClothSkinningCoefficient array from the input variable to a SkinnedCloth's
 * coefficients and forwards the cloth instance on the output. If the cloth is missing, it sets the
 * error message and fires "Error" without touching the cloth.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets coefficients (ClothSkinningCoefficient[]) property of SkinnedCloth")]
    [VisualLogicBlock("coefficients", "UnityEngine/SkinnedCloth", ParentName = "SkinnedCloth Set")]
    public class SkinnedClothcoefficientsSet : LogicBlock
    {
		public Variable SkinnedClothIn;
		public Variable coefficientsIn;
		public Variable SkinnedClothOut;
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
				// This is a reference cast, so a null input passes through as a null array. Any
				// value that is not a ClothSkinningCoefficient array throws InvalidCastException,
				// which is not caught, so neither trigger fires.
				SkinnedClothVariable.coefficients = (UnityEngine.ClothSkinningCoefficient[])coefficientsIn.Value;
				// The output holds the same instance that was just modified, not a new object.
				SkinnedClothOut.Value = SkinnedClothVariable;
				this.ActivateTrigger();
				return;
			}
		}
	}
}
