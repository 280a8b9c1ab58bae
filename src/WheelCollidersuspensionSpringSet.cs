/*
 * Replaces the suspensionSpring of the WheelCollider from WheelColliderIn with the JointSpring in
 * suspensionSpringIn and forwards the same collider on WheelColliderOut, or reports a missing
 * collider through errorMessage and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
	[VisualLogicBlockAttribute("suspensionSpring", "UnityEngine/WheelCollider", ParentName="WheelCollider Set")]
	[VisualLogicBlockDescriptionAttribute("Sets suspensionSpring (JointSpring) property of WheelCollider")]
	
	public class WheelCollidersuspensionSpringSet : LogicBlock
	{
		public Variable WheelColliderIn;
		public Variable suspensionSpringIn;
		public Variable WheelColliderOut;
		
		[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
				
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			WheelCollider varWheelCollider = WheelColliderIn.Value as WheelCollider;
			
			if(varWheelCollider == null)
			{
				errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// All spring fields are replaced at once, and the unbox throws if the input is null or
			// not a boxed JointSpring.
			varWheelCollider.suspensionSpring = (JointSpring) suspensionSpringIn.Value;
						
			// Passing the reference on lets later blocks read or change the updated component.
			WheelColliderOut.Value = varWheelCollider;
			
			ActivateTrigger();
		}
	}
}
