/*
 * Writes a float to a Light's shadowSoftnessFade and outputs that same Light, falling back to an
 * error message and the Error trigger when the input is not a Light.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("shadowSoftnessFade", "UnityEngine/Light", ParentName = "Light Set")]
	[VisualLogicBlockDescription("Sets shadowSoftnessFade (Single) property of Light")]
	public class LightshadowSoftnessFadeSet : LogicBlock
	{
		public Variable LightIn;                                        //Instance of Light class
		public Variable shadowSoftnessFadeIn;                           //ShadowSoftnessFade property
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
					// The unbox cast requires shadowSoftnessFadeIn to hold a boxed Single; a null
					// or other type throws here, after the check on the light has already passed.
					l.shadowSoftnessFade = (Single)shadowSoftnessFadeIn.Value;
					LightOut.Value = l;
					ActivateTrigger();
				}

			}
		}

	}
}
