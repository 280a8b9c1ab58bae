/*
 * Reads a Light's range into rangeOut, or fills errorMessage and fires Error when LightIn holds no
 * Light.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return range (Single) property of Light")]
	[VisualLogicBlock("range", "UnityEngine/Light", ParentName = "Light Get")]
	public class LightrangeGet : LogicBlock
	{
		public Variable LightIn;                                        //Instance of Light class
		public Variable rangeOut;                                       //Range property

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
			// A non-Light object or null in LightIn gives null here and so goes to the error
			// branch.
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
					// The float is boxed into the output variable when assigned.
					rangeOut.Value = l.range;
					ActivateTrigger();
				}

			}
		}

	}
}
