/*
 * Assigns the WheelFrictionCurve held in forwardFrictionIn to the forwardFriction of the input
 * WheelCollider, then forwards the collider on WheelColliderOut, or reports the missing collider
 * through errorMessage and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
	[VisualLogicBlockAttribute("forwardFriction", "UnityEngine/WheelCollider", ParentName="WheelCollider Set")]
	[VisualLogicBlockDescriptionAttribute("Sets forwardFriction (WheelFrictionCurve) property of WheelCollider")]
	
	public class WheelColliderforwardFrictionSet : LogicBlock
	{
		public Variable WheelColliderIn;
		public Variable forwardFrictionIn;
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
			
			// Returning here leaves WheelColliderOut holding whatever value it had before.
			if(varWheelCollider == null)
			{
				errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The whole curve is replaced in one assignment, so to change one field, read it with
			// the Get block, edit that copy and pass it here; the cast throws when the input is
			// null or not a boxed WheelFrictionCurve.
			varWheelCollider.forwardFriction = (WheelFrictionCurve) forwardFrictionIn.Value;
						
			WheelColliderOut.Value = varWheelCollider;
			
			ActivateTrigger();
		}
	}
}
