/*
 * Reads whether a HingeJoint's limits are enabled: In sends a null or non-HingeJoint input to
 * Error with a message, and otherwise writes the bool to uselimitsOut.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Return useLimits (Boolean) property of HingeJoint")]
	[VisualLogicBlockAttribute("useLimits", "UnityEngine/HingeJoint", ParentName="HingeJoint Get")]
	public class HingeJointuseLimitsGet : LogicBlock
	{
		public Variable HingeJointIn;
		public Variable uselimitsOut; 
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
			// The else-if test is the exact complement of this one, so exactly one of the two
			// branches runs on each call.
			if (ishingejoint != check)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
			}
			else if (ishingejoint == check)
			{
				// The bool is copied at the moment In runs, so uselimitsOut does not follow later
				// changes to the joint.
				uselimitsOut.Value = hingejoint.useLimits;
				ActivateTrigger();
			}
		}
	}
}
