/*
 * Stores the length of the Vector4 in aIn into result and echoes aIn to aOut. It then calls
 * ActivateTrigger followed by ActivateCustomTriggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
	#region Do function

	[VisualLogicBlockAttribute ("Magnitude", "Math/Vector4", ParentName = "Vector4 Do")]
	[VisualLogicBlockDescriptionAttribute (@"Vector4.Magnitude()

Input parameters:
 - a (Vector4)

Output parameters:
 - a (Vector4)
 - result (Single)
")]
	public class Vector4MagnitudeDo : LogicBlock
	{
		public Variable aIn;
		
		public Variable aOut;
		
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
			// The length is the square root of the summed squared components, so (1, 2, 2, 4)
			// gives sqrt(25) = 5. Unboxing throws on a non-Vector4 input.
			result.Value = Vector4.Magnitude ((Vector4)aIn.Value);
			aOut.Value = aIn.Value;
			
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
