/*
 * Reads a HingeJoint's limits: In sends a null or non-HingeJoint input to Error with a message,
 * and otherwise places the current limits in limitsOut.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("limits", "UnityEngine/HingeJoint", ParentName="HingeJoint Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return limits (JointLimits) property of HingeJoint")]
	public class HingeJointlimitsGet : LogicBlock
	{
		public Variable HingeJointIn;
		public Variable limitsOut; 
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
				// JointLimits is a struct, so limitsOut holds a copy, and editing that copy leaves
				// the joint unchanged until the value goes back through the limits Set block.
				limitsOut.Value = hingejoint.limits;
				ActivateTrigger();
			}
		}
	}
}
