/*
 * Writes a JointSpring value onto a HingeJoint and then returns the same joint through
 * HingeJointOut so that later blocks can keep working on it; a null or non-HingeJoint input goes
 * to Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Sets spring (JointSpring) property of HingeJoint")]
	[VisualLogicBlockAttribute("spring", "UnityEngine/HingeJoint", ParentName="HingeJoint Set")]
	public class HingeJointspringSet : LogicBlock
	{
		public Variable HingeJointIn;
		public Variable springIn;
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
				// Unboxing springIn throws on a null value or on a value of another type, and
				// because nothing here catches that, the joint stays unchanged and no trigger
				// fires.
				hingejoint.spring = (JointSpring)springIn.Value;
				HingeJointOut.Value = hingejoint;
				ActivateTrigger();
			}
		}
	}
}
