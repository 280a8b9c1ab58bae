/*
 * Renames the Texture in TextureIn to the string in nameIn and forwards the same instance on
 * TextureOut, then signals success. A null input sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets name (String) property of Texture")]
	[VisualLogicBlock("name", "UnityEngine/Texture",  ParentName = "[Inherited] Texture Set")]
	[Obsolete]
	public class TexturenameSet: LogicBlock
	{
		public Variable TextureIn;
		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;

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
				// A null nameIn passes this cast unchanged, while a non-string value throws here,
				// before TextureOut is set or any trigger fires.
				thizObj.name = (string)nameIn.Value;
				TextureOut.Value = thizObj;
				ActivateTrigger();
			}
		}
	}

}
