/*
 * Reads the hideFlags value of a SkinnedCloth. In casts SkinnedClothIn and writes the flags, boxed
 * as a HideFlags enum, to hideflagsOut. It then fires the unnamed trigger, or fires Error with a
 * message if the input is not a SkinnedCloth.
 */
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return hideFlags (HideFlags) property of SkinnedCloth
	/// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of SkinnedCloth")]
[System.Obsolete]
	public class SkinnedClothhideFlagsGet : LogicBlock
	{
		public Variable SkinnedClothIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.SkinnedCloth SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			if (SkinnedCloth == null)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			{
				// The enum is boxed into the variable, so readers must unbox it as HideFlags or as
				// its underlying int.
				hideflagsOut.Value = SkinnedCloth.hideFlags;
			}
			ActivateTrigger();
		}
	}
}
