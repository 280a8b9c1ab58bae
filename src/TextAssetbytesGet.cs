/*
 * Reads the raw bytes of the TextAsset held in TextAssetIn and publishes them on bytesOut when In
 * fires, then signals success. A null input, or one that is not a TextAsset, instead writes an
 * error message and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return bytes (Byte[]) property of TextAsset")]
	[VisualLogicBlock("bytes", "UnityEngine/TextAsset",  ParentName = "TextAsset Get")]
	public class TextAssetbytesGet: LogicBlock
	{
		public Variable TextAssetIn;

		public Variable bytesOut;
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
			// The as cast turns a value of any other type into null, so such input also takes the
			// Error path.
			var thizObj = this.TextAssetIn.Value as TextAsset;
			var thizObjIsNotNull = (thizObj != null);
			if(!thizObjIsNotNull)
			{
				errorMessage.Value = "TextAsset is NULL";
				ActivateTrigger("Error");
				return;
			}else if(thizObjIsNotNull == value){
				bytesOut.Value = thizObj.bytes;
				ActivateTrigger();
			}
		}
	}

}
