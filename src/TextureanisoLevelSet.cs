/*
 * Sets anisoLevel on the Texture in TextureIn from anisoLevelIn and forwards the same, now
 * changed, object on TextureOut before signalling success. A null input sets errorMessage and
 * fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets anisoLevel (Int32) property of Texture")]
	[VisualLogicBlock("anisoLevel", "UnityEngine/Texture",  ParentName = "Texture Set")]
	public class TextureanisoLevelSet: LogicBlock
	{
		public Variable TextureIn;
		public Variable anisoLevelIn;

		public Variable TextureOut;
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
			var thizObj = this.TextureIn.Value as Texture;
			var thizObjIsNotNull = (thizObj != null);
			if(!thizObjIsNotNull)
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger("Error");
				return;
			}else if(thizObjIsNotNull == value){
				// This cast is not caught, so a value it cannot convert throws out of In before
				// TextureOut is set or any trigger fires.
				thizObj.anisoLevel = (int)anisoLevelIn.Value;
				TextureOut.Value = thizObj;
				ActivateTrigger();
			}
		}
	}

}
