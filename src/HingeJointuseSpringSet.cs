/*
 * Turns a HingeJoint's spring on or off from useSpringIn, then returns the same joint through
 * HingeJointOut so that later blocks can chain on it; a null or non-HingeJoint input goes to Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("useSpring", "UnityEngine/HingeJoint", ParentName="HingeJoint Set")]
	[VisualLogicBlockDescriptionAttribute(@"Sets useSpring (Boolean) property of HingeJoint")]
	public class HingeJointuseSpringSet : LogicBlock
	{
		public Variable HingeJointIn;
		public Variable useSpringIn;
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
				// The (Boolean) unboxing throws if useSpringIn is null or holds another type, and
				// because nothing here catches it, the joint keeps its old setting and neither
				// trigger fires.
				hingejoint.useSpring = (Boolean)useSpringIn.Value;
				HingeJointOut.Value = hingejoint;
				ActivateTrigger();
			}
		}
	}
}
