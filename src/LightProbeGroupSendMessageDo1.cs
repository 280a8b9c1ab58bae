/*
 * Calls SendMessage on a LightProbeGroup's GameObject with a method name and one value, using the
 * default send options. In checks the instance, makes the call, echoes both inputs and puts the
 * instance in result. If the instance is missing, it writes the error text and fires Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("SendMessage", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Do")]
	[VisualLogicBlockDescription("LightProbeGroup.SendMessage()\r\n\r\nInput parameters:\r\n - LightProbeGroup Instance (LightProbeGroup)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[Obsolete]
	public class LightProbeGroupSendMessageDo1 : LogicBlock
	{

		public Variable	LightProbeGroupIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable		methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable		methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable		valueIn;
		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable		valueOut;
		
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

				// Null here covers an empty input, a non-LightProbeGroup value and a destroyed
				// component. The text is written before Error fires.
				if (LightProbeGroupInV == null) {
					errorMessage.Value = "LightProbeGroup Instance is NULL";
					ActivateTrigger("Error");
					return;
				}

				// A non-string name throws at its cast. The value passes through as is, even when
				// null. A throw skips the output writes below.
				LightProbeGroupInV.SendMessage(
					(string)methodNameIn.Value
					, 
					(object)valueIn.Value
				);

				methodNameOut.Value = methodNameIn.Value;

				valueOut.Value = valueIn.Value;

				// There is no return value, so result holds the instance.
				result.Value = LightProbeGroupInV;
				
				// End of method code
			ActivateTrigger();
		}
	}
}
