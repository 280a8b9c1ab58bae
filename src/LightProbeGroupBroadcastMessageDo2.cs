/*
 * Calls BroadcastMessage on a LightProbeGroup's GameObject and its children with only a method
 * name. In rejects a missing instance through the error text and the Error trigger. Otherwise it
 * makes the call, echoes the name and stores the instance in result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("BroadcastMessage", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Do")]
	[VisualLogicBlockDescription("LightProbeGroup.BroadcastMessage()\r\n\r\nInput parameters:\r\n - LightProbeGroup Instance (LightProbeGroup)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[Obsolete]
	public class LightProbeGroupBroadcastMessageDo2 : LogicBlock
	{

		public Variable	LightProbeGroupIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable		methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable		methodNameOut;
		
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

				// Null here covers an empty input, a value of another type and a destroyed
				// component. The text is set before Error fires.
				if (LightProbeGroupInV == null) {
					errorMessage.Value = "LightProbeGroup Instance is NULL";
					ActivateTrigger("Error");
					return;
				}

				// A non-string name throws here, leaving the outputs unwritten.
				LightProbeGroupInV.BroadcastMessage(
					(string)methodNameIn.Value
				);

				methodNameOut.Value = methodNameIn.Value;

				// result carries the instance, since the call returns nothing.
				result.Value = LightProbeGroupInV;
				
				// End of method code
			ActivateTrigger();
		}
	}
}
