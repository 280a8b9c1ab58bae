/*
 * Reads the center vector of the WheelCollider held in WheelColliderIn and writes it to centerOut;
 * when no collider is supplied, it writes an error message and fires the Error trigger instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
	[VisualLogicBlockAttribute("center", "UnityEngine/WheelCollider", ParentName="WheelCollider Get")]
	[VisualLogicBlockDescriptionAttribute("Return center (Vector3) property of WheelCollider")]
	
	public class WheelCollidercenterGet : LogicBlock
	{
		public Variable WheelColliderIn;
		
		[ParameterAttribute(VariableType.Output, typeof(Vector3), Name="center")]
		public Variable centerOut;
		
		[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
				
		public override void OnInitializeDefaultData()
		{
			// The Error name registered here must match the string In passes to ActivateTrigger,
			// or the failure branch has no registered output.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast gives null both for a missing value and for any other type, so both go
			// to the Error branch; Unity's overloaded == also treats a destroyed collider as null.
			WheelCollider varWheelCollider = WheelColliderIn.Value as WheelCollider;
			
			if(varWheelCollider == null)
			{
				errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// center is a Vector3 struct, so the output holds a copy, and changing it later does
			// not move the collider.
			centerOut.Value = varWheelCollider.center;
						
			ActivateTrigger();
		}
	}
}
