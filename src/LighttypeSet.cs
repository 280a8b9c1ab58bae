/*
 * Sets a Light's type from a LightType input and outputs that same Light through LightOut, falling
 * back to an error message and the Error trigger when no Light is given.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("type", "UnityEngine/Light", ParentName = "Light Set")]
	[VisualLogicBlockDescription("Sets type (LightType) property of Light")]
	public class LighttypeSet : LogicBlock
	{
		public Variable LightIn;                                        //Instance of Light class
		public Variable typeIn;                                         //LightType property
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
					// The cast unboxes typeIn, so it must hold a boxed LightType; null or another
					// type throws before LightOut is written.
					l.type = (LightType)typeIn.Value;
					LightOut.Value = l;
					ActivateTrigger();
				}

			}
		}

	}
}
