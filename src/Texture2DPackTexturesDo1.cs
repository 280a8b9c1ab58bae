/*
 * Does the same atlas packing as the four-argument block but without the makeNoLongerReadable
 * input, so it calls the three-argument PackTextures overload and echoes textures, padding and
 * maximumAtlasSize.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Texture2D.PackTextures()

Input parameters:
 - Texture2D Instance (Texture2D)
 - textures (Texture2D[])
 - padding (Int32)
 - maximumAtlasSize (Int32)

Output parameters:
 - textures (Texture2D[])
 - padding (Int32)
 - maximumAtlasSize (Int32)
 - result (Rect[])
")]
	[VisualLogicBlockAttribute("PackTextures", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	public class Texture2DPackTexturesDo1 : LogicBlock
	{
		public Variable Texture2DIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable texturesIn;

		public Variable texturesOut;

		public Variable paddingIn;

		public Variable paddingOut;

		public Variable maximumAtlasSizeIn;

		public Variable maximumAtlasSizeOut;

		public Variable  result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var instance = Texture2DIn.Value as Texture2D;
			if (instance == null)
			{
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// padding is the pixel gap between packed textures and maximumAtlasSize caps the atlas
			// side length; for example, padding 2 with a cap of 1024 keeps the textures 2 pixels
			// apart inside at most 1024x1024.
			result.Value = instance.PackTextures((Texture2D[])texturesIn.Value,(int)paddingIn.Value,(int)maximumAtlasSizeIn.Value);
			texturesOut.Value=texturesIn.Value;
			paddingOut.Value=paddingIn.Value;
			maximumAtlasSizeOut.Value=maximumAtlasSizeIn.Value;
			ActivateTrigger();
		}
	}
}
