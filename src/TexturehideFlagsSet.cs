/*
 * Applies hideFlagsIn to the Texture in TextureIn and passes the same instance on through
 * TextureOut, so blocks after it see the new flags. A null input writes errorMessage and fires
 * Error without touching TextureOut.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Texture")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Texture",  ParentName = "[Inherited] Texture Set")]
	[Obsolete]
	public class TexturehideFlagsSet: LogicBlock
	{
		public Variable TextureIn;
		[Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;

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
				// The flags are written before TextureOut is set. This cast is not caught, so a
				// value it cannot convert throws out of In with neither trigger fired.
				thizObj.hideFlags = (HideFlags)hideFlagsIn.Value;
				TextureOut.Value = thizObj;
				ActivateTrigger();
			}
		}
	}

}
