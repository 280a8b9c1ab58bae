/*
 * Checks whether two RotationDriveMode values are equal and reports the outcome two ways: as the
 * bool output result, and as a branch that takes the no-argument trigger on a match and FALSE on a
 * mismatch.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockDescription("Compares the two RotationDriveMode enumerations")]
        [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/RotationDriveMode", ParentName = "RotationDriveMode Do")]
        public class RotationDriveModeCompareDo : LogicBlock
	{
                [Parameter(VariableType.Input, typeof(RotationDriveMode), Name="lhs")]
		public Variable lhs;

                [Parameter(VariableType.Input, typeof(RotationDriveMode), Name="rhs")]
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
			// The bool is stored before branching so either path can read it. A bad cast throws
			// before result changes.
			result.Value = ((RotationDriveMode)lhs.Value) == (RotationDriveMode)(rhs.Value);
			if ((bool)(result.Value)==true) ActivateTrigger();
			else ActivateTrigger("FALSE");
		}
	}
}
