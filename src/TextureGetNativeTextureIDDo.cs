/*
 * Reads the native texture ID of the Texture in TextureIn into result and signals success. If the
 * input is null or not a Texture, errorMessage is set, Error fires and result keeps its previous
 * value.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Texture.GetNativeTextureID()\r\n\r\nInput parameters:\r\n - Texture Instance (Texture)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("GetNativeTextureID", "UnityEngine/Texture",  ParentName = "Texture Do")]
	public class TextureGetNativeTextureIDDo : LogicBlock
	{
		/// <summary>
		/// TextureIn is read with an as cast, so any non-Texture value counts as missing.
		/// </summary>
		public Variable TextureIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			var thizObj = this.TextureIn.Value as Texture;
			if(thizObj == null)
			{
				errorMessage.Value = "Texture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = thizObj.GetNativeTextureID();
			ActivateTrigger();
		}
	}

}
