/*
 * Turns a HingeJoint's limits on or off from useLimitsIn, then passes the same joint out through
 * HingeJointOut so that later blocks can chain on it; a null or non-HingeJoint input goes to
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Sets useLimits (Boolean) property of HingeJoint")]
	[VisualLogicBlockAttribute("useLimits", "UnityEngine/HingeJoint", ParentName="HingeJoint Set")]
	public class HingeJointuseLimitsSet : LogicBlock
	{
		public Variable HingeJointIn;
		public Variable useLimitsIn;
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
				// The (Boolean) unboxing throws when useLimitsIn is null or is not a bool, and
				// that exception is not caught here, so it escapes In before the joint is changed
				// or any trigger fires.
				hingejoint.useLimits = (Boolean)useLimitsIn.Value;
				HingeJointOut.Value = hingejoint;
				ActivateTrigger();
			}
		}
	}
}
