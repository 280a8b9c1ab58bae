/*
 * Reads mass from the input WheelCollider into massOut as a boxed float, or on a missing collider
 * sets errorMessage and fires Error without touching massOut.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
	[VisualLogicBlockAttribute("mass", "UnityEngine/WheelCollider", ParentName="WheelCollider Get")]
	[VisualLogicBlockDescriptionAttribute("Return mass (Single) property of WheelCollider")]
	
	public class WheelCollidermassGet : LogicBlock
	{
		public Variable WheelColliderIn;
		public Variable massOut;
		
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
			// The as cast turns both a null value and a non-collider into null, so either takes
			// the Error branch.
			WheelCollider varWheelCollider = WheelColliderIn.Value as WheelCollider;
			
			if(varWheelCollider == null)
			{
				errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Stored as a boxed float, the exact type WheelCollidermassSet unboxes, so the value
			// can be fed back unchanged.
			massOut.Value = varWheelCollider.mass;
						
			ActivateTrigger();
		}
	}
}
