/*
 * Sets the radius of the WheelCollider from WheelColliderIn to the float in radiusIn and exposes
 * the same collider on WheelColliderOut; without a collider, it writes errorMessage and fires
 * Error, leaving WheelColliderOut as it was.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
	[VisualLogicBlockAttribute("radius", "UnityEngine/WheelCollider", ParentName="WheelCollider Set")]
	[VisualLogicBlockDescriptionAttribute("Sets radius (Single) property of WheelCollider")]
	
	public class WheelColliderradiusSet : LogicBlock
	{
		public Variable WheelColliderIn;
		public Variable radiusIn;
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
			
			// The collider is changed in place before the output is set, so the success path sees
			// the new radius; a non-Single input throws before either step happens.
			varWheelCollider.radius = (System.Single)radiusIn.Value;
						
			WheelColliderOut.Value = varWheelCollider;
			
			ActivateTrigger();
		}
	}
}
