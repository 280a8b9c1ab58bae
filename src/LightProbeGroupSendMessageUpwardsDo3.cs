/*
 * Calls SendMessageUpwards on a LightProbeGroup's GameObject and its ancestors with a method name
 * and send options. In checks the instance and makes the call. It then copies the name and options
 * to their outputs and puts the instance in result. If the instance is missing, it sets the error
 * text and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("SendMessageUpwards", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Do")]
	[VisualLogicBlockDescription("LightProbeGroup.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - LightProbeGroup Instance (LightProbeGroup)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[Obsolete]
	public class LightProbeGroupSendMessageUpwardsDo3 : LogicBlock
	{

		public Variable	LightProbeGroupIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable		methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable		methodNameOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable		optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable		optionsOut;
		
		public Variable  result;
		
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

				// Null covers three cases: an empty input, a non-LightProbeGroup value and a
				// destroyed component under Unity's ==. The message is written before Error fires.
				if (LightProbeGroupInV == null) {
					errorMessage.Value = "LightProbeGroup Instance is NULL";
					ActivateTrigger("Error");
					return;
				}

				// The name cast throws on a non-string value. Unboxing options throws if the input
				// is empty or holds another type. Either failure leaves every output unwritten.
				LightProbeGroupInV.SendMessageUpwards(
					(string)methodNameIn.Value
					, 
					(SendMessageOptions)optionsIn.Value
				);

				methodNameOut.Value = methodNameIn.Value;

				optionsOut.Value = optionsIn.Value;

				// The call returns nothing, so result holds the instance itself.
				result.Value = LightProbeGroupInV;
				
				// End of method code
			ActivateTrigger();
		}
	}
}
