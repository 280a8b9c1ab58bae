/*
 * Reads a HingeJoint's velocity: In sends a null or non-HingeJoint input to Error with a message,
 * and otherwise writes the float to velocityOut.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("velocity", "UnityEngine/HingeJoint", ParentName="HingeJoint Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return velocity (Single) property of HingeJoint")]
	public class HingeJointvelocityGet : LogicBlock
	{
		public Variable HingeJointIn;
		public Variable velocityOut; 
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
			if (ishingejoint != check)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
			}
			else if (ishingejoint == check)
			{
				// The float is copied at the moment In runs, so velocityOut does not follow later
				// changes to the joint's velocity.
				velocityOut.Value = hingejoint.velocity;
				ActivateTrigger();
			}
		}
	}
}
