/*
 * Copies the WheelHit from WheelHitIn, sets its force to the float in forceIn and publishes the
 * modified copy on WheelHitOut, then fires the no-argument trigger and the custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
	[VisualLogicBlockAttribute("force", "UnityEngine/WheelHit", ParentName="WheelHit Set")]
	[VisualLogicBlockDescriptionAttribute("Sets force (Single) property of WheelHit")]
	
	public class WheelHitforceSet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable forceIn;
		public Variable WheelHitOut;
		
		[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Unboxing makes a copy, so the edit below never changes the value still held in
			// WheelHitIn, and only WheelHitOut carries the new force.
			WheelHit varInstance = (WheelHit)WheelHitIn.Value;
			
			// This needs a boxed Single, so a boxed double or int throws.
			varInstance.force = (System.Single)forceIn.Value;

			//	assign the new (modified) struct to the out variable
			WheelHitOut.Value = varInstance;
	
			
			ActivateTrigger();
			
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
