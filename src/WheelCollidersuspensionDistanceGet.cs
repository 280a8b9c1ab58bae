/*
 * Reads the suspensionDistance of the input WheelCollider into suspensiondistanceOut, or reports a
 * missing collider through errorMessage and the Error trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
	[VisualLogicBlockAttribute("suspensionDistance", "UnityEngine/WheelCollider", ParentName="WheelCollider Get")]
	[VisualLogicBlockDescriptionAttribute("Return suspensionDistance (Single) property of WheelCollider")]
	
	public class WheelCollidersuspensionDistanceGet : LogicBlock
	{
		public Variable WheelColliderIn;
		public Variable suspensiondistanceOut;
		
		[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
				
		/// <summary>
		/// The names registered here are the ones In fires, so "Error" must stay spelled the same
		/// in both places.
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
			
			// The output is a boxed float, which WheelCollidersuspensionDistanceSet can take back
			// without conversion.
			suspensiondistanceOut.Value = varWheelCollider.suspensionDistance;
						
			ActivateTrigger();
		}
	}
}
