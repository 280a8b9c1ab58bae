/*
 * Sets a Light's shadowSoftness from a float input and passes the same Light out through LightOut;
 * with no Light it writes an error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets shadowSoftness (Single) property of Light")]
	[VisualLogicBlock("shadowSoftness", "UnityEngine/Light", ParentName = "Light Set")]
	public class LightshadowSoftnessSet : LogicBlock
	{
		public Variable LightIn;                                        //Instance of Light class
		public Variable shadowSoftnessIn;                               //ShadowSoftness property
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
					// shadowSoftnessIn must hold a boxed float exactly: a boxed int such as 1
					// throws InvalidCastException, while 1f is accepted.
					l.shadowSoftness = (Single)shadowSoftnessIn.Value;
					// LightOut is written only on success, so on the error path it keeps its
					// earlier value.
					LightOut.Value = l;
					ActivateTrigger();
				}

			}
		}

	}
}
