/*
 * Writes a float to a Light's spotAngle and passes the same Light on via LightOut; if LightIn
 * holds no Light it sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets spotAngle (Single) property of Light")]
	[VisualLogicBlock("spotAngle", "UnityEngine/Light", ParentName = "Light Set")]
	public class LightspotAngleSet : LogicBlock
	{
		public Variable LightIn;                                        //Instance of Light class
		public Variable spotAngleIn;                                    //SpotAngle property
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
					// spotAngleIn must hold a boxed Single; a boxed int such as 45 throws
					// InvalidCastException, while 45f works.
					l.spotAngle = (Single)spotAngleIn.Value;
					// LightOut is set only after the write succeeds.
					LightOut.Value = l;
					ActivateTrigger();
				}

			}
		}

	}
}
