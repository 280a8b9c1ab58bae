/*
 * Reads the sidewaysFriction curve of the input WheelCollider into sidewaysfrictionOut, or sets
 * errorMessage and fires Error when WheelColliderIn does not hold a collider.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
	[VisualLogicBlockAttribute("sidewaysFriction", "UnityEngine/WheelCollider", ParentName="WheelCollider Get")]
	[VisualLogicBlockDescriptionAttribute("Return sidewaysFriction (WheelFrictionCurve) property of WheelCollider")]
	
	public class WheelCollidersidewaysFrictionGet : LogicBlock
	{
		public Variable WheelColliderIn;
		public Variable sidewaysfrictionOut;
		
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
			// A null value, another type and a destroyed collider all fail the check below, since
			// Unity overloads == for its objects.
			WheelCollider varWheelCollider = WheelColliderIn.Value as WheelCollider;
			
			if(varWheelCollider == null)
			{
				errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The curve is a struct, so the output is a copy taken at this moment, and later
			// changes to the collider's friction do not show up in it.
			sidewaysfrictionOut.Value = varWheelCollider.sidewaysFriction;
						
			ActivateTrigger();
		}
	}
}
