/*
 * Sets a SkinnedCloth's damping from the input float and hands the modified cloth on through
 * SkinnedClothOut, so a chain of Set blocks can continue. The null guard returns first, so the
 * value cast is never reached without a cloth.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets damping (Single) property of SkinnedCloth")]
    [VisualLogicBlock("damping", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Set")]
    public class SkinnedClothdampingSet : LogicBlock
    {
		public Variable SkinnedClothIn;
		public Variable dampingIn;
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
				// Unboxing needs an exact boxed float; a boxed double such as 0.2 throws
				// InvalidCastException here, and the exception leaves the block uncaught.
				SkinnedClothVariable.damping = (float)dampingIn.Value;
				SkinnedClothOut.Value = SkinnedClothVariable;
				this.ActivateTrigger();
				return;
			}
		}
	}
}
