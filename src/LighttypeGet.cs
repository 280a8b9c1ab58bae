/*
 * Reads a Light's type, a LightType enum value, into typeOut, or reports "Light is NULL" through
 * errorMessage and the Error trigger when no Light is supplied.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return type (LightType) property of Light")]
	[VisualLogicBlock("type", "UnityEngine/Light", ParentName = "Light Get")]
	public class LighttypeGet : LogicBlock
	{
		public Variable LightIn;                                        //Instance of Light class
		public Variable typeOut;                                        //LightType property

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
			// Both an empty input and an object of another type become null through the as-cast.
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
					typeOut.Value = l.type;
					ActivateTrigger();
				}

			}
		}

	}
}
