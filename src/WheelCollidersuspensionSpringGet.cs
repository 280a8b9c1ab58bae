/*
 * Reads the suspensionSpring settings of the input WheelCollider into suspensionspringOut, or
 * writes an error message and fires Error when no collider is supplied.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
	[VisualLogicBlockAttribute("suspensionSpring", "UnityEngine/WheelCollider", ParentName="WheelCollider Get")]
	[VisualLogicBlockDescriptionAttribute("Return suspensionSpring (JointSpring) property of WheelCollider")]
	
	public class WheelCollidersuspensionSpringGet : LogicBlock
	{
		public Variable WheelColliderIn;
		public Variable suspensionspringOut;
		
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
			
			// JointSpring is a struct, so the output is a snapshot; to change one field, edit that
			// copy and write it back with WheelCollidersuspensionSpringSet.
			suspensionspringOut.Value = varWheelCollider.suspensionSpring;
						
			ActivateTrigger();
		}
	}
}
