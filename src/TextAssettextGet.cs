/*
 * Publishes the text of the TextAsset in TextAssetIn on textOut when In runs, then signals
 * success. A null input, or one that is not a TextAsset, sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return text (String) property of TextAsset")]
	[VisualLogicBlock("text", "UnityEngine/TextAsset",  ParentName = "TextAsset Get")]
	public class TextAssettextGet: LogicBlock
	{
		public Variable TextAssetIn;

		[Parameter(VariableType.Output, typeof(string), Name = "text")]
		public Variable textOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the Exit and Error outputs. In fires Error by name and signals success through
		/// the parameterless overload.
		/// </summary>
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
				textOut.Value = thizObj.text;
				ActivateTrigger();
			}
		}
	}

}
