/*
 * Stores the squared length of the Vector4 in aIn into result and echoes aIn to aOut. It then
 * calls ActivateTrigger followed by ActivateCustomTriggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
	#region Do function

	[VisualLogicBlockAttribute ("SqrMagnitude", "Math/Vector4", ParentName = "Vector4 Do")]
	[VisualLogicBlockDescriptionAttribute (@"Vector4.SqrMagnitude()

Input parameters:
 - a (Vector4)

Output parameters:
 - a (Vector4)
 - result (Single)
")]
	public class Vector4SqrMagnitudeDo : LogicBlock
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
			// This is the sum of squared components without the square root: (1, 2, 2, 4) gives 1
			// + 4 + 4 + 16 = 25.
			result.Value = Vector4.SqrMagnitude ((Vector4)aIn.Value);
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
