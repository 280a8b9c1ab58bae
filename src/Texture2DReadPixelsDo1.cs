/*
 * This three-argument variant of the ReadPixels block copies a rectangle from the active render
 * target into the input Texture2D at destX, destY, echoes those inputs and returns the texture
 * itself in result.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Texture2D.ReadPixels()

Input parameters:
 - Texture2D Instance (Texture2D)
 - source (Rect)
 - destX (Int32)
 - destY (Int32)

Output parameters:
 - source (Rect)
 - destX (Int32)
 - destY (Int32)
")]
	[VisualLogicBlockAttribute("ReadPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	public class Texture2DReadPixelsDo1 : LogicBlock
	{
		public Variable Texture2DIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable sourceIn;

		public Variable sourceOut;

		public Variable destXIn;

		public Variable destXOut;

		public Variable destYIn;

		public Variable destYOut;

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
			instance.ReadPixels((Rect)sourceIn.Value,(int)destXIn.Value,(int)destYIn.Value);
		sourceOut.Value=sourceIn.Value;
		destXOut.Value=destXIn.Value;
		destYOut.Value=destYIn.Value;
			// result holds the same instance that was written into, not a copy. A cast failure
			// above instead propagates out of In with no trigger fired.
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
