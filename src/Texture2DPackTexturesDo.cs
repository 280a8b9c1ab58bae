/*
 * Packs an array of textures into the input Texture2D as an atlas with the four-argument
 * PackTextures, writes the returned rectangles to result and echoes the four arguments to their
 * outputs. An empty or wrong-typed atlas texture goes to the Error trigger before any packing.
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
 - makeNoLongerReadable (Boolean)

Output parameters:
 - textures (Texture2D[])
 - padding (Int32)
 - maximumAtlasSize (Int32)
 - makeNoLongerReadable (Boolean)
 - result (Rect[])
")]
	[VisualLogicBlockAttribute("PackTextures", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	public class Texture2DPackTexturesDo : LogicBlock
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

		public Variable makeNoLongerReadableIn;

		public Variable makeNoLongerReadableOut;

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
			// PackTextures overwrites the instance's contents with the atlas and returns one UV
			// Rect per input texture in the same order, so 3 textures give a Rect[3]. When
			// makeNoLongerReadable is true, the atlas can no longer be read from script
			// afterwards.
			result.Value = instance.PackTextures((Texture2D[])texturesIn.Value,(int)paddingIn.Value,(int)maximumAtlasSizeIn.Value,(bool)makeNoLongerReadableIn.Value);
			texturesOut.Value=texturesIn.Value;
			paddingOut.Value=paddingIn.Value;
			maximumAtlasSizeOut.Value=maximumAtlasSizeIn.Value;
			makeNoLongerReadableOut.Value=makeNoLongerReadableIn.Value;
			ActivateTrigger();
		}
	}
}
