/*
 * Sets a Light's shadows mode from a LightShadows input and passes the same Light out through
 * LightOut; a missing Light produces an error message and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets shadows (LightShadows) property of Light")]
	[VisualLogicBlock("shadows", "UnityEngine/Light", ParentName = "Light Set")]
	public class LightshadowsSet : LogicBlock
	{
		public Variable LightIn;                                        //Instance of Light class
		public Variable shadowsIn;                                      //LightShadows property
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
					// The cast unboxes shadowsIn, so it must hold a boxed LightShadows value; null
					// throws NullReferenceException.
					l.shadows = (LightShadows)shadowsIn.Value;
					// The same Light reference goes out, so blocks chained after this one see the
					// new mode.
					LightOut.Value = l;
					ActivateTrigger();
				}

			}
		}

	}
}
