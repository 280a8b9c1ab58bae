/*
 * Writes a color onto a Light and passes the same Light on through LightOut, or reports an error
 * through errorMessage and the Error trigger when no Light arrives.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets color (Color) property of Light")]
	[VisualLogicBlock("color", "UnityEngine/Light", ParentName = "Light Set")]
	public class LightcolorSet : LogicBlock
	{
		public Variable LightIn;                                        //Instance of Light class
		[Parameter(VariableType.In, typeof(Color), Name = "color")]
		public Variable colorIn;                                        //Color property
		public Variable LightOut;                                       //Instance of Light class

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool cond1 = true;
			// The null comparison below uses Unity's overloaded operator, so a destroyed Light
			// also counts as missing.
			Light l = LightIn.Value as Light;
			bool cond2 = (l != null);
			if (!cond2)
			{
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (cond2 == cond1)
				{
					// Unboxing throws InvalidCastException unless colorIn holds a boxed Color, and
					// a null value throws NullReferenceException.
					l.color = (Color)colorIn.Value;
					// LightOut is set only after the write, so chained blocks see the updated
					// light.
					LightOut.Value = l;
					ActivateTrigger();
				}

			}
		}

	}
}
