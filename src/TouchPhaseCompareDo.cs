/*
 * Compares two TouchPhase values for equality and stores the outcome in result. On a match it
 * calls ActivateTrigger with no argument; on a mismatch it fires FALSE.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Do function

	[VisualLogicBlockAttribute ("Compare", "UnityEngine/[Enumerations]/TouchPhase", ParentName = "TouchPhase Do")]
	[VisualLogicBlockDescriptionAttribute (@"Compares the two TouchPhase enumerations")]
	public class TouchPhaseCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		
		[ParameterAttribute (VariableType.Out, typeof (bool), Name = "result")]
		public Variable result;

		#region LogicBlock implementation

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}

		#endregion

		#region Entry triggers

		[EntryTrigger()]
		public void In ()
		{
			// Both inputs are unboxed to TouchPhase, so a null or differently typed value throws
			// here and neither branch runs.
			result.Value = (TouchPhase)lhs.Value == (TouchPhase)rhs.Value;
			
			if ((bool)result.Value)
				ActivateTrigger ();
			else
				ActivateTrigger ("FALSE");
		}

		#endregion
	}

	#endregion

}
