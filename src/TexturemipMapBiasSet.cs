/*
 * Sets mipMapBias on the Texture in TextureIn from mipMapBiasIn and forwards that same instance on
 * TextureOut, then signals success. A null input writes errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets mipMapBias (Single) property of Texture")]
	[VisualLogicBlock("mipMapBias", "UnityEngine/Texture",  ParentName = "Texture Set")]
	public class TexturemipMapBiasSet: LogicBlock
	{
		public Variable TextureIn;
		public Variable mipMapBiasIn;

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
				// This float cast is not caught, so a value it cannot convert throws out of In
				// before TextureOut is set or any trigger fires.
				thizObj.mipMapBias = (float)mipMapBiasIn.Value;
				TextureOut.Value = thizObj;
				ActivateTrigger();
			}
		}
	}

}
