/*
 * Copies pixels from the currently active render target into the input Texture2D at a given offset
 * with the four-argument ReadPixels, echoes source, destX, destY and recalculateMipMaps, and
 * returns the same texture in result. An empty or wrong-typed texture takes the Error trigger.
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
 - recalculateMipMaps (Boolean)

Output parameters:
 - source (Rect)
 - destX (Int32)
 - destY (Int32)
 - recalculateMipMaps (Boolean)
")]
	[VisualLogicBlockAttribute("ReadPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	public class Texture2DReadPixelsDo : LogicBlock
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

		public Variable recalculateMipMapsIn;

		public Variable recalculateMipMapsOut;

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
			// source is the rectangle read from the active render target, and destX, destY is the
			// texel where it lands. For example, a 64x64 source at 10, 20 fills texels 10..73 by
			// 20..83. The change stays in the CPU copy until Apply is called.
			instance.ReadPixels((Rect)sourceIn.Value,(int)destXIn.Value,(int)destYIn.Value,(bool)recalculateMipMapsIn.Value);
		sourceOut.Value=sourceIn.Value;
		destXOut.Value=destXIn.Value;
		destYOut.Value=destYIn.Value;
		recalculateMipMapsOut.Value=recalculateMipMapsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
