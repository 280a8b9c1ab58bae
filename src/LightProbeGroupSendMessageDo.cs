/*
 * Calls SendMessage on a LightProbeGroup's GameObject with a method name, a value and send
 * options. SendMessage reaches that object only, not its children or parents. In checks the
 * instance and makes the call. It then copies each input to its matching output and stores the
 * instance in result. If the instance is missing, it sets the error text and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("SendMessage", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Do")]
	[VisualLogicBlockDescription("LightProbeGroup.SendMessage()\r\n\r\nInput parameters:\r\n - LightProbeGroup Instance (LightProbeGroup)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[Obsolete]
	public class LightProbeGroupSendMessageDo : LogicBlock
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

				// An empty input, a value of another type and a destroyed component all compare
				// equal to null here. The message is set before Error fires so that it can be
				// read.
				if (LightProbeGroupInV == null) {
					errorMessage.Value = "LightProbeGroup Instance is NULL";
					ActivateTrigger("Error");
					return;
				}

				// The string cast and the options unboxing throw on wrong types, and options also
				// throws when empty. A throw leaves all outputs below unwritten.
				LightProbeGroupInV.SendMessage(
					(string)methodNameIn.Value
					, 
					(object)valueIn.Value
					, 
					(SendMessageOptions)optionsIn.Value
				);

				methodNameOut.Value = methodNameIn.Value;

				valueOut.Value = valueIn.Value;

				optionsOut.Value = optionsIn.Value;

				// SendMessage returns nothing, so result carries the instance.
				result.Value = LightProbeGroupInV;
				
				// End of method code
			ActivateTrigger();
		}
	}
}
