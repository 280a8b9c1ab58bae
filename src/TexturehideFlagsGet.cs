/*
 * Copies hideFlags of the Texture in TextureIn to hideflagsOut and signals success. When the input
 * is null or not a Texture, it sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Texture")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Texture",  ParentName = "[Inherited] Texture Get")]
	[Obsolete]
	public class TexturehideFlagsGet : LogicBlock
	{
		public Variable TextureIn;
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
			// A Texture that has been destroyed compares equal to null under Unity's overloaded
			// ==, so it is reported as NULL too.
			var thizObj = this.TextureIn.Value as Texture;
			var thizObjIsNotNull = (thizObj != null);
			if(!thizObjIsNotNull)
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger("Error");
				return;
			}else if(thizObjIsNotNull == value){
				hideflagsOut.Value = thizObj.hideFlags;
				ActivateTrigger();
			}
		}
	}

}
