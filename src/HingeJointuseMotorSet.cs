/*
 * Turns a HingeJoint's motor on or off from useMotorIn, then passes the same joint out through
 * HingeJointOut for chaining; a null or non-HingeJoint input sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("useMotor", "UnityEngine/HingeJoint", ParentName="HingeJoint Set")]
	[VisualLogicBlockDescriptionAttribute(@"Sets useMotor (Boolean) property of HingeJoint")]
	public class HingeJointuseMotorSet : LogicBlock
	{
		public Variable HingeJointIn;
		public Variable useMotorIn;
		public Variable HingeJointOut;
		[Parameter(VariableType.Required, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool check = true;
			HingeJoint hingejoint = HingeJointIn.Value as HingeJoint;
			bool ishingejoint = (hingejoint != null);
			if (ishingejoint != check)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
			}
			else if (ishingejoint == check)
			{
				// Unboxing useMotorIn throws on null or on a non-bool value, so the exception
				// leaves In before the joint changes and before any trigger fires.
				hingejoint.useMotor = (Boolean)useMotorIn.Value;
				HingeJointOut.Value = hingejoint;
				ActivateTrigger();
			}
		}
	}
}
