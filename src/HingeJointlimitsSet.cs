/*
 * Writes a JointLimits value onto a HingeJoint and then passes the same joint out through
 * HingeJointOut so that later blocks can chain on it; a null or non-HingeJoint input goes to Error
 * instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("limits", "UnityEngine/HingeJoint", ParentName="HingeJoint Set")]
	[VisualLogicBlockDescriptionAttribute(@"Sets limits (JointLimits) property of HingeJoint")]
	public class HingeJointlimitsSet : LogicBlock
	{
		public Variable HingeJointIn;
		public Variable limitsIn;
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
				// Unboxing limitsIn throws if it is null or not a JointLimits, and nothing here
				// catches that, so the exception leaves In before either trigger fires.
				hingejoint.limits = (JointLimits)limitsIn.Value;
				HingeJointOut.Value = hingejoint;
				ActivateTrigger();
			}
		}
	}
}
