/*
 * Writes the float in suspensionDistanceIn to the suspensionDistance of the WheelCollider from
 * WheelColliderIn and passes that collider on WheelColliderOut; with no collider, it sets
 * errorMessage and fires Error instead.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
	[VisualLogicBlockAttribute("suspensionDistance", "UnityEngine/WheelCollider", ParentName="WheelCollider Set")]
	[VisualLogicBlockDescriptionAttribute("Sets suspensionDistance (Single) property of WheelCollider")]
	
	public class WheelCollidersuspensionDistanceSet : LogicBlock
	{
		public Variable WheelColliderIn;
		public Variable suspensionDistanceIn;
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
			
			// The check runs before the input value is read, so a missing collider is reported
			// through Error even when suspensionDistanceIn is also empty.
			if(varWheelCollider == null)
			{
				errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// This needs a boxed Single; a boxed double such as 0.3 throws InvalidCastException
			// rather than being converted.
			varWheelCollider.suspensionDistance = (System.Single)suspensionDistanceIn.Value;
						
			WheelColliderOut.Value = varWheelCollider;
			
			ActivateTrigger();
		}
	}
}
