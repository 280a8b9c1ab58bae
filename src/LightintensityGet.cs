/*
 * Copies a Light's intensity into intensityOut and fires the parameterless trigger, or sets an
 * error message and fires Error when no Light is given.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return intensity (Single) property of Light")]
	[VisualLogicBlock("intensity", "UnityEngine/Light", ParentName = "Light Get")]
	public class LightintensityGet : LogicBlock
	{
		public Variable LightIn;                                        //Instance of Light class
		public Variable intensityOut;                                   //Intensity property

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// "Error" is fired by name in In, so the string registered here must match the one
			// used there.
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
				// errorMessage is written only here; on success it keeps whatever it held before.
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (cond2 == cond1)
				{
					intensityOut.Value = l.intensity;
					ActivateTrigger();
				}

			}
		}

	}
}
