/*
 * Computes the Euclidean distance between Vector4 inputs aIn and bIn into result and echoes both
 * inputs to aOut and bOut. It then calls ActivateTrigger followed by ActivateCustomTriggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
	#region Do function

	[VisualLogicBlockAttribute ("Distance", "Math/Vector4", ParentName = "Vector4 Do")]
	[VisualLogicBlockDescriptionAttribute (@"Vector4.Distance()

Input parameters:
 - a (Vector4)
 - b (Vector4)

Output parameters:
 - a (Vector4)
 - b (Vector4)
 - result (Single)
")]
	public class Vector4DistanceDo : LogicBlock
	{
		public Variable aIn;
		
		public Variable aOut;
		
		public Variable bIn;

		public Variable bOut;
	
		[ParameterAttribute (VariableType.Out, typeof (float), Name = "result")]
		public Variable result;

		#region LogicBlock implementation
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		
		#endregion

		#region Entry triggers

		[EntryTrigger()]
		public void In ()
		{
			// There is no try block, so a non-Vector4 input throws here before any output is set.
			// For a = (0, 0, 0, 0) and b = (1, 2, 2, 4) the result is sqrt(1 + 4 + 4 + 16) = 5.
			result.Value = Vector4.Distance ((Vector4)aIn.Value, (Vector4)bIn.Value);
			aOut.Value = aIn.Value;
			bOut.Value = bIn.Value;
			
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		#endregion
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}

	}

	#endregion

}
