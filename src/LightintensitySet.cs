/*
 * Assigns a float to a Light's intensity and forwards the same Light instance through LightOut; a
 * missing Light yields an error message and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("intensity", "UnityEngine/Light", ParentName = "Light Set")]
	[VisualLogicBlockDescription("Sets intensity (Single) property of Light")]
	public class LightintensitySet : LogicBlock
	{
		public Variable LightIn;                                        //Instance of Light class
		public Variable intensityIn;                                    //Intensity property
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
					// The unbox cast needs an exact boxed Single: a boxed int or double throws
					// InvalidCastException, so 2 fails while 2f works.
					l.intensity = (Single)intensityIn.Value;
					LightOut.Value = l;
					ActivateTrigger();
				}

			}
		}

	}
}
