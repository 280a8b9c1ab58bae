/*
 * Reads the radius of the input WheelCollider into radiusOut, or writes an error message and fires
 * the Error trigger when WheelColliderIn holds no live collider.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
	[VisualLogicBlockAttribute("radius", "UnityEngine/WheelCollider", ParentName="WheelCollider Get")]
	[VisualLogicBlockDescriptionAttribute("Return radius (Single) property of WheelCollider")]
	
	public class WheelColliderradiusGet : LogicBlock
	{
		public Variable WheelColliderIn;
		public Variable radiusOut;
		
		[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
				
		/// <summary>
		/// Both trigger names are registered up front; In fires Error by name and takes the other
		/// path through the no-argument ActivateTrigger call.
		/// </summary>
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
			
			// radiusOut receives a boxed float, the exact type WheelColliderradiusSet unboxes.
			radiusOut.Value = varWheelCollider.radius;
						
			ActivateTrigger();
		}
	}
}
