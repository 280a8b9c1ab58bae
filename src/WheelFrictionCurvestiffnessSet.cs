/*
 * Changes the stiffness of a WheelFrictionCurve in a logic graph. In unboxes a copy of the struct
 * from WheelFrictionCurveIn, sets stiffness from stiffnessIn, and sends the modified copy out on
 * WheelFrictionCurveOut. It then activates the success trigger and any custom triggers.
 */
#pragma warning disable 108 // new keyword hiding

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("stiffness", "UnityEngine/WheelFrictionCurve", ParentName = "WheelFrictionCurve Set")]
	[VisualLogicBlockDescription("Sets stiffness (Single) property of WheelFrictionCurve")]
	public class WheelFrictionCurvestiffnessSet : LogicBlock
	{
		public Variable WheelFrictionCurveIn = new Variable(VariableType.Unset, typeof(UnityEngine.WheelFrictionCurve));
		public Variable stiffnessIn = new Variable(VariableType.Input, typeof(System.Single));
		public Variable WheelFrictionCurveOut = new NonSerializedVariable(VariableType.Output, typeof(UnityEngine.WheelFrictionCurve));
	
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new NonSerializedVariable<string>(VariableType.Input);
		

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{			
			
					
			// Unboxing yields a copy, so WheelFrictionCurveIn is never modified. A null or
			// wrong-typed input throws here.
			UnityEngine.WheelFrictionCurve TypedWheelFrictionCurveIn = (UnityEngine.WheelFrictionCurve)WheelFrictionCurveIn.Value;

			// Example: an input curve with stiffness 1.0 and a stiffnessIn of 0.5 give an output
			// curve at 0.5, while the input curve stays at 1.0.
			TypedWheelFrictionCurveIn.stiffness = (float)stiffnessIn.Value;

	
			// The new stiffness exists only in this output; it must be read from here and assigned
			// back to take effect elsewhere.
			WheelFrictionCurveOut.Value = TypedWheelFrictionCurveIn;
	
			// Execute your target success output trigger here.
			this.ActivateTrigger();

			// Execute Custom Output Triggers against Generic Parameters if they exist
			this.ActivateCustomTriggers();
		}	
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}
