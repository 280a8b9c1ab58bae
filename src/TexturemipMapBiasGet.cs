/*
 * Reads mipMapBias from the Texture in TextureIn into mipmapbiasOut and signals success. A null or
 * non-Texture input sets errorMessage and fires Error instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return mipMapBias (Single) property of Texture")]
	[VisualLogicBlock("mipMapBias", "UnityEngine/Texture",  ParentName = "Texture Get")]
	public class TexturemipMapBiasGet: LogicBlock
	{
		public Variable TextureIn;

		/// <summary>
		/// Holds the float from the last successful call, since the Error path leaves it unchanged.
		/// </summary>
		public Variable mipmapbiasOut;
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
				// Only this path writes errorMessage, so a later success does not clear it.
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger("Error");
				return;
			}else if(thizObjIsNotNull == value){
				mipmapbiasOut.Value = thizObj.mipMapBias;
				ActivateTrigger();
			}
		}
	}

}
