/*
 * Writes the Vector3 from centerIn into the center of the WheelCollider from WheelColliderIn and
 * passes that same collider to WheelColliderOut; when no collider is supplied, it branches to the
 * Error trigger instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
	[VisualLogicBlockAttribute("center", "UnityEngine/WheelCollider", ParentName="WheelCollider Set")]
	[VisualLogicBlockDescriptionAttribute("Sets center (Vector3) property of WheelCollider")]
	
	public class WheelCollidercenterSet : LogicBlock
	{
		public Variable WheelColliderIn;
		
		[ParameterAttribute(VariableType.Input, typeof(Vector3), Name="center")]
		public Variable centerIn;
		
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
			
			// The unbox needs exactly a boxed Vector3, so a null or other-typed value throws here
			// instead of reaching the Error trigger.
			varWheelCollider.center = (Vector3) centerIn.Value;
						
			// The same object reference goes out, so later blocks see the changed component.
			WheelColliderOut.Value = varWheelCollider;
			
			ActivateTrigger();
		}
	}
}
