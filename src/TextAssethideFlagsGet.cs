/*
 * Reads hideFlags of the TextAsset in TextAssetIn into hideflagsOut on each In call and signals
 * success. When the input is null or not a TextAsset, it sets errorMessage and fires Error
 * instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of TextAsset")]
	[VisualLogicBlock("hideFlags", "UnityEngine/TextAsset",  ParentName = "[Inherited] TextAsset Get")]
	[Obsolete]
	public class TextAssethideFlagsGet : LogicBlock
	{
		public Variable TextAssetIn;
		[Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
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
				// errorMessage is only written on this path, so after a later success it still
				// holds the earlier failure text.
				errorMessage.Value = "TextAsset is NULL";
				ActivateTrigger("Error");
				return;
			}else if(thizObjIsNotNull == value){
				hideflagsOut.Value = thizObj.hideFlags;
				ActivateTrigger();
			}
		}
	}

}
