/*
 * Sets hideFlags on a SkinnedCloth and passes the same cloth on. In casts SkinnedClothIn, assigns
 * the unboxed hideFlagsIn, writes the cloth to SkinnedClothOut so later blocks can chain, and
 * fires the unnamed trigger. A null or foreign instance routes to Error with a message.
 */
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets hideFlags (HideFlags) property of SkinnedCloth
	/// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of SkinnedCloth")]
[System.Obsolete]
	public class SkinnedClothhideFlagsSet : LogicBlock
	{
		public Variable SkinnedClothIn;
		[Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		public Variable SkinnedClothOut;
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
				// Unboxing succeeds only for a boxed HideFlags or a boxed int; any other value, or
				// null, throws before SkinnedClothOut is written.
				SkinnedCloth.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				SkinnedClothOut.Value = (object)SkinnedCloth;
			}
			ActivateTrigger();
		}
	}
}
