/*
 * Reads a Light's shadowStrength into shadowstrengthOut, or fills errorMessage and fires the Error
 * trigger when no Light is given.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return shadowStrength (Single) property of Light")]
	[VisualLogicBlock("shadowStrength", "UnityEngine/Light", ParentName = "Light Get")]
	public class LightshadowStrengthGet : LogicBlock
	{
		public Variable LightIn;                                        //Instance of Light class
		public Variable shadowstrengthOut;                              //ShadowStrength property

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
			// Unity's overloaded comparison with null, used next, also reports a destroyed Light
			// as null, so it too takes the error path.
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
					// Assigning boxes the float into the output variable.
					shadowstrengthOut.Value = l.shadowStrength;
					ActivateTrigger();
				}

			}
		}

	}
}
