/*
 * Writes hideFlagsIn onto the TextAsset from TextAssetIn and passes that same object out on
 * TextAssetOut, so later blocks see the changed flags. A null input sets errorMessage and fires
 * Error instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of TextAsset")]
	[VisualLogicBlock("hideFlags", "UnityEngine/TextAsset",  ParentName = "[Inherited] TextAsset Set")]
	[Obsolete]
	public class TextAssethideFlagsSet: LogicBlock
	{
		public Variable TextAssetIn;
		[Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;

		public Variable TextAssetOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			var value = true;
			var thizObj = this.TextAssetIn.Value as TextAsset;
			var thizObjIsNotNull = (thizObj != null);
			if(!thizObjIsNotNull)
			{
				errorMessage.Value = "TextAsset is NULL";
				ActivateTrigger("Error");
				return;
			}else if(thizObjIsNotNull == value){
				// This cast is not caught, so a value it cannot convert throws out of In before
				// TextAssetOut is set or either trigger fires.
				thizObj.hideFlags = (HideFlags)hideFlagsIn.Value;
				TextAssetOut.Value = thizObj;
				ActivateTrigger();
			}
		}
	}

}
