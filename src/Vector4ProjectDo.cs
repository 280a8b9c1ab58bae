/*
 * Projects Vector4 aIn onto Vector4 bIn into result and echoes both inputs to aOut and bOut. It
 * then calls ActivateTrigger followed by ActivateCustomTriggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
	#region Do function

	[VisualLogicBlockAttribute ("Project", "Math/Vector4", ParentName = "Vector4 Do")]
	[VisualLogicBlockDescriptionAttribute (@"Vector4.Project()

Input parameters:
 - a (Vector4)
 - b (Vector4)

Output parameters:
 - a (Vector4)
 - b (Vector4)
 - result (Vector4)
")]
	public class Vector4ProjectDo : LogicBlock
	{
		public Variable aIn;
		
		public Variable aOut;
		
		public Variable bIn;

		public Variable bOut;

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
			// The projection is b scaled by Dot(a, b) / Dot(b, b), so a = (2, 3, 0, 0) onto b =
			// (1, 0, 0, 0) gives (2, 0, 0, 0).
			result.Value = Vector4.Project ((Vector4)aIn.Value, (Vector4)bIn.Value);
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
