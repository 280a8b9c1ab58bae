/*
 * Renames a SkinnedCloth and forwards it. In casts SkinnedClothIn, assigns the string from nameIn,
 * puts the same cloth into SkinnedClothOut for chaining and fires the unnamed trigger. A missing
 * instance sends a message to errorMessage and fires Error.
 */
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets name (String) property of SkinnedCloth
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Set")]
	[VisualLogicBlockDescription("Sets name (String) property of SkinnedCloth")]
[System.Obsolete]
	public class SkinnedClothnameSet : LogicBlock
	{
		public Variable SkinnedClothIn;
		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;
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
				// The string cast throws InvalidCastException for a non-string value, so
				// SkinnedClothOut is not written in that case.
				SkinnedCloth.name = (string)nameIn.Value;
				SkinnedClothOut.Value = (object)SkinnedCloth;
			}
			ActivateTrigger();
		}
	}
}
