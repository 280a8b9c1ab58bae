/*
 * Assigns a float to a Light's shadowBias and hands the same Light on through LightOut; an empty
 * or non-Light input sets an error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("shadowBias", "UnityEngine/Light", ParentName = "Light Set")]
	[VisualLogicBlockDescription("Sets shadowBias (Single) property of Light")]
	public class LightshadowBiasSet : LogicBlock
	{
		public Variable LightIn;                                        //Instance of Light class
		public Variable shadowBiasIn;                                   //ShadowBias property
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
					// Unboxing needs a boxed Single in shadowBiasIn; a boxed double such as 0.05
					// throws InvalidCastException, while 0.05f passes.
					l.shadowBias = (Single)shadowBiasIn.Value;
					// Light is a class, so the same reference is passed on and downstream blocks
					// act on this Light.
					LightOut.Value = l;
					ActivateTrigger();
				}

			}
		}

	}
}
