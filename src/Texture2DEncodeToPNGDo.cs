/*
 * Encodes a Texture2D as PNG bytes into result, or sends an empty or wrong-typed input to the
 * Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("EncodeToPNG", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	[VisualLogicBlockDescription(@"Texture2D.EncodeToPNG()

Input parameters:
 - Texture2D Instance (Texture2D)

Output parameters:
 - result (Byte[])
")]
	public class Texture2DEncodeToPNGDo : LogicBlock
	{
		public Variable Texture2DIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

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
			// EncodeToPNG returns a new byte array. An exception from it propagates out of In
			// before ActivateTrigger is reached, so no trigger fires.
			result.Value = instance.EncodeToPNG();
			ActivateTrigger();
		}
	}
}
