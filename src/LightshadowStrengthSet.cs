/*
 * Writes a float to a Light's shadowStrength and forwards the same Light via LightOut, reporting
 * an error instead when LightIn holds no Light.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("shadowStrength", "UnityEngine/Light", ParentName = "Light Set")]
	[VisualLogicBlockDescription("Sets shadowStrength (Single) property of Light")]
	public class LightshadowStrengthSet : LogicBlock
	{
		public Variable LightIn;                                        //Instance of Light class
		public Variable shadowStrengthIn;                               //ShadowStrength property
		public Variable LightOut;                                       //Instance of Light class

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// "Error" must stay spelled as in In, which fires it by name.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool cond1 = true;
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
					// The unbox cast throws InvalidCastException unless shadowStrengthIn holds a
					// boxed Single, so 0.5 as a double fails.
					l.shadowStrength = (Single)shadowStrengthIn.Value;
					LightOut.Value = l;
					ActivateTrigger();
				}

			}
		}

	}
}
