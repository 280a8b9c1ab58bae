/*
 * Builds the component-wise minimum of Vector4 inputs lhsIn and rhsIn into result and echoes both
 * inputs to their outputs. It then calls ActivateTrigger followed by ActivateCustomTriggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	#region Do function

	[VisualLogicBlockAttribute ("Min", "Math/Vector4", ParentName = "Vector4 Do")]
	[VisualLogicBlockDescriptionAttribute (@"Vector4.Min()

Input parameters:
 - lhs (Vector4)
 - rhs (Vector4)

Output parameters:
 - lhs (Vector4)
 - rhs (Vector4)
 - result (Vector4)
")]
	public class Vector4MinDo : LogicBlock
	{
		public Variable lhsIn;

		public Variable lhsOut;
		
		public Variable rhsIn;
		
		public Variable rhsOut;
		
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
			// Each component is chosen on its own, so the result may equal neither input: (1, 5,
			// -2, 0) and (3, 2, -4, 0) give (1, 2, -4, 0).
			result.Value = Vector4.Min ((Vector4)lhsIn.Value, (Vector4)rhsIn.Value);
			lhsOut.Value = lhsIn.Value;
			rhsOut.Value = rhsIn.Value;
			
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
