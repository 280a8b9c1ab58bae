/*
 * Compresses a Texture2D in place with Texture2D.Compress, then echoes the highQuality flag and
 * hands the same texture back through result; an empty or wrong-typed texture input goes to the
 * Error trigger instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Texture2D.Compress()

Input parameters:
 - Texture2D Instance (Texture2D)
 - highQuality (Boolean)

Output parameters:
 - highQuality (Boolean)
")]
	[VisualLogicBlockAttribute("Compress", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	public class Texture2DCompressDo : LogicBlock
	{
		public Variable Texture2DIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable highQualityIn;

		public Variable highQualityOut;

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
			// Compress changes the instance itself, so result below holds the very object that
			// came in, not a copy. The bool unboxing throws if highQualityIn is empty.
			instance.Compress((bool)highQualityIn.Value);
			highQualityOut.Value=highQualityIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
