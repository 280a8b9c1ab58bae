/*
 * Reads whether a HingeJoint's motor is enabled: In sends a null or non-HingeJoint input to Error
 * with a message, and otherwise writes the bool to usemotorOut.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Return useMotor (Boolean) property of HingeJoint")]
	[VisualLogicBlockAttribute("useMotor", "UnityEngine/HingeJoint", ParentName="HingeJoint Get")]
	public class HingeJointuseMotorGet : LogicBlock
	{
		public Variable HingeJointIn;
		public Variable usemotorOut; 
		[Parameter(VariableType.Required, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool check = true;
			HingeJoint hingejoint = HingeJointIn.Value as HingeJoint;
			bool ishingejoint = (hingejoint != null);
			// A value of the wrong type also fails the as cast, so it is reported with the same
			// null message as a missing joint.
			if (ishingejoint != check)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
			}
			else if (ishingejoint == check)
			{
				usemotorOut.Value = hingejoint.useMotor;
				ActivateTrigger();
			}
		}
	}
}
