/*
 * Writes the float in massIn to the mass of the WheelCollider from WheelColliderIn and passes the
 * same collider on, so its output can feed the WheelColliderIn of another Set block; a missing
 * collider goes to Error.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
	[VisualLogicBlockAttribute("mass", "UnityEngine/WheelCollider", ParentName="WheelCollider Set")]
	[VisualLogicBlockDescriptionAttribute("Sets mass (Single) property of WheelCollider")]
	
	public class WheelCollidermassSet : LogicBlock
	{
		public Variable WheelColliderIn;
		public Variable massIn;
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
			
			// The unbox needs an exact Single: a boxed 2.5f works, while a boxed double 2.5 or int
			// 2 throws InvalidCastException.
			varWheelCollider.mass = (System.Single)massIn.Value;
						
			WheelColliderOut.Value = varWheelCollider;
			
			ActivateTrigger();
		}
	}
}
