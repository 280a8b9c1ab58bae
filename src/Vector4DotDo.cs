/*
 * Computes the dot product of Vector4 inputs aIn and bIn into result and passes both inputs
 * through to aOut and bOut. It then calls ActivateTrigger and ActivateCustomTriggers, in that
 * order.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
	#region Do function

	[VisualLogicBlockAttribute ("Dot", "Math/Vector4", ParentName = "Vector4 Do")]
	[VisualLogicBlockDescriptionAttribute (@"Vector4.Dot()

Input parameters:
 - a (Vector4)
 - b (Vector4)

Output parameters:
 - a (Vector4)
 - b (Vector4)
 - result (Single)
")]
	public class Vector4DotDo : LogicBlock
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
			// Sums the products of matching components: (1, 2, 3, 4) and (2, 0, 1, 0.5) give 2 + 0
			// + 3 + 2 = 7. A non-Vector4 input throws here.
			result.Value = Vector4.Dot ((Vector4)aIn.Value, (Vector4)bIn.Value);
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
