/*
 * Reads a HingeJoint's motor settings: In sends a null or non-HingeJoint input to Error with a
 * message, and otherwise places the current JointMotor in motorOut.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Return motor (JointMotor) property of HingeJoint")]
	[VisualLogicBlockAttribute("motor", "UnityEngine/HingeJoint", ParentName="HingeJoint Get")]
	public class HingeJointmotorGet : LogicBlock
	{
		public Variable HingeJointIn;
		public Variable motorOut; 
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
				// JointMotor is a struct, so motorOut holds a copy, and changing it has no effect
				// on the joint unless it is written back with the motor Set block.
				motorOut.Value = hingejoint.motor;
				ActivateTrigger();
			}
		}
	}
}
