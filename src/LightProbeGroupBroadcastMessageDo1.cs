/*
 * Calls BroadcastMessage on a LightProbeGroup's GameObject and its children with a method name and
 * one argument, using the default send options. In checks the instance, makes the call, echoes
 * both inputs to their outputs and puts the instance in result. If the instance is missing, it
 * writes the error text and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("BroadcastMessage", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Do")]
	[VisualLogicBlockDescription("LightProbeGroup.BroadcastMessage()\r\n\r\nInput parameters:\r\n - LightProbeGroup Instance (LightProbeGroup)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	[Obsolete]
	public class LightProbeGroupBroadcastMessageDo1 : LogicBlock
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

				// An empty input, a non-LightProbeGroup value and a destroyed component all
				// compare equal to null here. The message is written before Error fires.
				if (LightProbeGroupInV == null) {
					errorMessage.Value = "LightProbeGroup Instance is NULL";
					ActivateTrigger("Error");
					return;
				}

				// A non-string method name throws at its cast. The parameter passes through
				// unchanged, even when null. A throw skips every output write below.
				LightProbeGroupInV.BroadcastMessage(
					(string)methodNameIn.Value
					, 
					(object)parameterIn.Value
				);

				methodNameOut.Value = methodNameIn.Value;

				parameterOut.Value = parameterIn.Value;

				// No return value exists, so result holds the instance.
				result.Value = LightProbeGroupInV;
				
				// End of method code
			ActivateTrigger();
		}
	}
}
