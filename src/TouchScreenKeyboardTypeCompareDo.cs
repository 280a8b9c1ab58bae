/*
 * Decides whether two TouchScreenKeyboardType values are the same, records the answer in result,
 * and continues along the matching branch.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockDescription("Compares the two TouchScreenKeyboardType enumerations")]
        [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/TouchScreenKeyboardType", ParentName = "TouchScreenKeyboardType Do")]
        public class TouchScreenKeyboardTypeCompareDo : LogicBlock
	{
                [Parameter(VariableType.Input, typeof(TouchScreenKeyboardType), Name="lhs")]
		public Variable lhs;

                [Parameter(VariableType.Input, typeof(TouchScreenKeyboardType), Name="rhs")]
		public Variable rhs;

                [Parameter(VariableType.Output, typeof(bool), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
                        RegisterOutputTrigger("TRUE");
                        RegisterOutputTrigger("FALSE");
		}

                [EntryTrigger]
                public void In()
		{
			// Equal values, such as NumberPad against NumberPad, set result to true and fire the
			// no-argument trigger. Any other pair sets false and fires FALSE. A cast that fails
			// throws out of In before result or any trigger is touched.
			result.Value = ((TouchScreenKeyboardType)lhs.Value) == (TouchScreenKeyboardType)(rhs.Value);
			if ((bool)(result.Value)==true) ActivateTrigger();
			else ActivateTrigger("FALSE");
		}
	}
}
