/*
 * Reads a Light's spotAngle into spotangleOut, or fills errorMessage and fires Error when LightIn
 * holds no Light.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return spotAngle (Single) property of Light")]
	[VisualLogicBlock("spotAngle", "UnityEngine/Light", ParentName = "Light Get")]
	public class LightspotAngleGet : LogicBlock
	{
		public Variable LightIn;                                        //Instance of Light class
		public Variable spotangleOut;                                   //SpotAngle property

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
			// Null, a non-Light object and, through Unity's overloaded null check below, a
			// destroyed Light all take the error branch.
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
					// The float is read once, when In runs.
					spotangleOut.Value = l.spotAngle;
					ActivateTrigger();
				}

			}
		}

	}
}
