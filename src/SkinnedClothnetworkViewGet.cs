/*
 * Reads the networkView shortcut of a SkinnedCloth. In casts SkinnedClothIn, writes the
 * NetworkView reference into networkviewOut and fires the unnamed trigger. If the cast gives null,
 * it writes a message and fires Error, leaving networkviewOut as it was.
 */
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return networkView (NetworkView) property of SkinnedCloth
	/// </summary>
	[VisualLogicBlock("networkView", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of SkinnedCloth")]
[System.Obsolete]
	public class SkinnedClothnetworkViewGet : LogicBlock
	{
		public Variable SkinnedClothIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name = "networkView")]
		public Variable networkviewOut;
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
			// An unset input and an object of another type both give null here and are reported
			// the same way.
			UnityEngine.SkinnedCloth SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			if (SkinnedCloth == null)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			{
				networkviewOut.Value = SkinnedCloth.networkView;
			}
			ActivateTrigger();
		}
	}
}
