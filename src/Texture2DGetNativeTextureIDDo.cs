/*
 * Returns the graphics-API texture ID of a Texture2D as an int in result, or sends an empty or
 * wrong-typed input to the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Texture2D.GetNativeTextureID()

Input parameters:
 - Texture2D Instance (Texture2D)

Output parameters:
 - result (Int32)
")]
	[VisualLogicBlockAttribute("GetNativeTextureID", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Do")]
	public class Texture2DGetNativeTextureIDDo : LogicBlock
	{
		public Variable Texture2DIn;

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
		public void In()
		{
			var instance = Texture2DIn.Value as Texture2D;
			if (instance == null)
			{
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This is the ID the graphics backend uses for the texture, not Unity's object
			// instance ID.
			result.Value = instance.GetNativeTextureID();
			ActivateTrigger();
		}
	}
}
