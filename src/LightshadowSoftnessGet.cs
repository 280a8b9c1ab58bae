/*
 * Copies a Light's shadowSoftness into shadowsoftnessOut and fires the parameterless trigger, or
 * sets errorMessage and fires Error when LightIn holds no Light.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("shadowSoftness", "UnityEngine/Light", ParentName = "Light Get")]
	[VisualLogicBlockDescription("Return shadowSoftness (Single) property of Light")]
	public class LightshadowSoftnessGet : LogicBlock
	{
		public Variable LightIn;                                        //Instance of Light class
		public Variable shadowsoftnessOut;                              //ShadowSoftness property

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
			// Both null and an object of another type become null through the as-cast, and the
			// check below sends them to the error branch.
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
					shadowsoftnessOut.Value = l.shadowSoftness;
					ActivateTrigger();
				}

			}
		}

	}
}
