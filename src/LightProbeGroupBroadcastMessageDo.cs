/*
 * Calls BroadcastMessage on a LightProbeGroup's GameObject and its children, passing a method
 * name, an argument and send options. In checks the instance and makes the call. It then copies
 * each input to its matching output and stores the instance in result. If the instance is missing,
 * it sets the error text and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("BroadcastMessage", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Do")]
	[VisualLogicBlockDescription("LightProbeGroup.BroadcastMessage()\r\n\r\nInput parameters:\r\n - LightProbeGroup Instance (LightProbeGroup)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[Obsolete]
	public class LightProbeGroupBroadcastMessageDo : LogicBlock
	{

		public Variable	LightProbeGroupIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable		methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable		methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name = "parameter")]
		public Variable		parameterIn;
		[Parameter(VariableType.Output, typeof(object), Name = "parameter")]
		public Variable		parameterOut;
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

				// The as cast gives null both for an empty input and for a value of another type,
				// and Unity's == also treats a destroyed object as null, so all three cases end
				// here. The error text is set before Error fires so that anything reading it sees
				// the message.
				if (LightProbeGroupInV == null) {
					errorMessage.Value = "LightProbeGroup Instance is NULL";
					ActivateTrigger("Error");
					return;
				}

				// The string cast and the unboxing of options throw if those inputs hold another
				// type, and options also throws if empty. Any throw leaves every output below
				// unwritten.
				LightProbeGroupInV.BroadcastMessage(
					(string)methodNameIn.Value
					, 
					(object)parameterIn.Value
					, 
					(SendMessageOptions)optionsIn.Value
				);

				methodNameOut.Value = methodNameIn.Value;

				parameterOut.Value = parameterIn.Value;

				optionsOut.Value = optionsIn.Value;

				// BroadcastMessage returns nothing, so result carries the instance itself.
				result.Value = LightProbeGroupInV;
				
				// End of method code
			ActivateTrigger();
		}
	}
}
