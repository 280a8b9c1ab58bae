/*
 * Reads a Light's shadows setting, a LightShadows enum value, into shadowsOut, or reports an error
 * through errorMessage and the Error trigger when no Light is supplied.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return shadows (LightShadows) property of Light")]
	[VisualLogicBlock("shadows", "UnityEngine/Light", ParentName = "Light Get")]
	public class LightshadowsGet : LogicBlock
	{
		public Variable LightIn;                                        //Instance of Light class
		public Variable shadowsOut;                                     //LightShadows property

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
				// shadowsOut is left untouched on this path.
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (cond2 == cond1)
				{
					// The enum is stored boxed as a LightShadows value, not as its underlying
					// integer.
					shadowsOut.Value = l.shadows;
					ActivateTrigger();
				}

			}
		}

	}
}
