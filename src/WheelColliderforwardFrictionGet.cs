/*
 * Copies the forwardFriction curve of the input WheelCollider into forwardfrictionOut and fires
 * the no-argument trigger, or sets errorMessage and fires Error when WheelColliderIn holds no
 * collider.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
	[VisualLogicBlockAttribute("forwardFriction", "UnityEngine/WheelCollider", ParentName="WheelCollider Get")]
	[VisualLogicBlockDescriptionAttribute("Return forwardFriction (WheelFrictionCurve) property of WheelCollider")]
	
	public class WheelColliderforwardFrictionGet : LogicBlock
	{
		public Variable WheelColliderIn;
		public Variable forwardfrictionOut;
		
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
			// A null input and a value of another type both end as null here and take the Error
			// branch.
			WheelCollider varWheelCollider = WheelColliderIn.Value as WheelCollider;
			
			if(varWheelCollider == null)
			{
				errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// WheelFrictionCurve is a struct, so the output is a snapshot; editing it changes the
			// collider only if it is written back through WheelColliderforwardFrictionSet.
			forwardfrictionOut.Value = varWheelCollider.forwardFriction;
						
			ActivateTrigger();
		}
	}
}
