/*
 * Copies the name of the TextAsset in TextAssetIn to nameOut when In fires, then signals success.
 * A missing or wrongly typed input writes errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return name (String) property of TextAsset")]
	[VisualLogicBlock("name", "UnityEngine/TextAsset",  ParentName = "[Inherited] TextAsset Get")]
	[Obsolete]
	public class TextAssetnameGet: LogicBlock
	{
		public Variable TextAssetIn;

		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;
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
			// Because value is fixed at true, the else-if below holds whenever this test fails, so
			// every call takes exactly one of the two branches.
			if(!thizObjIsNotNull)
			{
				errorMessage.Value = "TextAsset is NULL";
				ActivateTrigger("Error");
				return;
			}else if(thizObjIsNotNull == value){
				nameOut.Value = thizObj.name;
				ActivateTrigger();
			}
		}
	}

}
