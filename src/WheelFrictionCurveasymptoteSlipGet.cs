/*
 * Reads the asymptoteSlip float from a WheelFrictionCurve value in a logic graph. In unboxes the
 * curve from WheelFrictionCurveIn, writes the field to asymptoteslipOut, then activates the
 * success trigger followed by any custom triggers. The GetUseCustomTriggers override reports true
 * to opt the block into those.
 */
#pragma warning disable 108 // new keyword hiding

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("asymptoteSlip", "UnityEngine/WheelFrictionCurve", ParentName = "WheelFrictionCurve Get")]
	[VisualLogicBlockDescription("Return asymptoteSlip (Single) property of WheelFrictionCurve")]
	public class WheelFrictionCurveasymptoteSlipGet : LogicBlock
	{
		public Variable WheelFrictionCurveIn = new Variable(VariableType.Unset, typeof(UnityEngine.WheelFrictionCurve));
		public Variable asymptoteslipOut = new NonSerializedVariable(VariableType.Output, typeof(System.Single));

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		
		[EntryTrigger]
		public void In()
		{
									
			// This is a direct unboxing cast with no null check and no Error trigger, so a missing
			// or wrong-typed input throws instead of branching.
			UnityEngine.WheelFrictionCurve TypedWheelFrictionCurveIn = (UnityEngine.WheelFrictionCurve)WheelFrictionCurveIn.Value;

				       	
			// WheelFrictionCurve is a struct, so this reads from the local copy, and the float is
			// boxed into the output.
			asymptoteslipOut.Value = TypedWheelFrictionCurveIn.asymptoteSlip;

			// Execute your target success output trigger here.
			this.ActivateTrigger();

			// Execute Custom Output Triggers against Generic Parameters if they exist
			this.ActivateCustomTriggers();
		}		
		
		public override bool GetUseCustomTriggers()
		{
			// True for every instance, whatever the inputs.
			return true;
		}

	}
}
