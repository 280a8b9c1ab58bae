/*
 * Renames the TextAsset from TextAssetIn to the string in nameIn and forwards the same object on
 * TextAssetOut, then signals success. A null or wrongly typed input instead sets errorMessage and
 * fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets name (String) property of TextAsset")]
	[VisualLogicBlock("name", "UnityEngine/TextAsset",  ParentName = "[Inherited] TextAsset Set")]
	[Obsolete]
	public class TextAssetnameSet: LogicBlock
	{
		public Variable TextAssetIn;
		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;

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
				// The rename happens before TextAssetOut is set and the trigger fires, so
				// downstream blocks read the new name. A null nameIn passes this cast unchanged.
				thizObj.name = (string)nameIn.Value;
				TextAssetOut.Value = thizObj;
				ActivateTrigger();
			}
		}
	}

}
