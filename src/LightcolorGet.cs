/*
 * Reads a Light's color into colorOut and fires the parameterless trigger, or fills errorMessage
 * and fires Error when LightIn holds no Light.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return color (Color) property of Light")]
	[VisualLogicBlock("color", "UnityEngine/Light", ParentName = "Light Get")]
	public class LightcolorGet : LogicBlock
	{
		public Variable LightIn;                                        //Instance of Light class
		[Parameter(VariableType.Out, typeof(Color), Name = "color")]
		public Variable colorOut;                                       //Color property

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
			// The as-cast gives null for an empty input and for an object of another type, so both
			// take the error path.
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
					// Color is a struct, so colorOut holds a copy that later changes to the light
					// do not update.
					colorOut.Value = l.color;
					ActivateTrigger();
				}

			}
		}

	}
}
