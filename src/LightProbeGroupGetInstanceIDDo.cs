/*
 * Reads the instance ID of a LightProbeGroup into an int output. In checks the instance first; if
 * it is missing, it writes the error text and fires Error instead of the final trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("GetInstanceID", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Do")]
	[VisualLogicBlockDescription("LightProbeGroup.GetInstanceID()\r\n\r\nInput parameters:\r\n - LightProbeGroup Instance (LightProbeGroup)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[Obsolete]
	public class LightProbeGroupGetInstanceIDDo : LogicBlock
	{

		public Variable	LightProbeGroupIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable		result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}


		[EntryTrigger]
		public void In ()
		{
			
			// Code of the method

				LightProbeGroup LightProbeGroupInV = LightProbeGroupIn.Value as LightProbeGroup;

				// The as cast gives null for an empty input or a value of another type, and a
				// destroyed component also compares equal to null. The message is written before
				// Error fires.
				if (LightProbeGroupInV == null) {
					errorMessage.Value = "LightProbeGroup Instance is NULL";
					ActivateTrigger("Error");
					return;
				}

				// This is the block's only real output, taken straight from the call.
				result.Value = LightProbeGroupInV.GetInstanceID();
				
				// End of method code
			ActivateTrigger();
		}
	}
}
