/*
 * Packs textures into the input Texture2D with the two-argument PackTextures overload, returns the
 * Rect array in result and echoes textures and padding; an empty or wrong-typed atlas texture goes
 * to the Error trigger.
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

Output parameters:
 - textures (Texture2D[])
 - padding (Int32)
 - result (Rect[])
")]
	[VisualLogicBlockAttribute("PackTextures", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	public class Texture2DPackTexturesDo2 : LogicBlock
	{
		public Variable Texture2DIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable texturesIn;

		public Variable texturesOut;

		public Variable paddingIn;

		public Variable paddingOut;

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
			// Only padding is given, so the overload's own maximum atlas size applies. The
			// texturesIn cast accepts a Texture2D array or null, and any other type throws out of
			// In.
			result.Value = instance.PackTextures((Texture2D[])texturesIn.Value,(int)paddingIn.Value);
			texturesOut.Value=texturesIn.Value;
			paddingOut.Value=paddingIn.Value;
			ActivateTrigger();
		}
	}
}
