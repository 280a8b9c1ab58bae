/*
 * Wraps Matrix4x4.Transpose. In writes the transpose of mIn to result, passes mIn through to mOut,
 * and then fires Exit and the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("Transpose", "Math/Matrix4x4", ParentName="Matrix4x4 Do")]
	[VisualLogicBlockDescription(
@"Matrix4x4.Transpose()

Input parameters:
 - m (Matrix4x4)

Output parameters:
 - m (Matrix4x4)
 - result (Matrix4x4)
")]
	public class Matrix4x4TransposeDo: LogicBlock {
		public Variable mIn;
		public Variable mOut;
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// Rows become columns, so an input with m03 = 5 yields a result with m30 = 5.
			// Transposing that result again gives back the input.
			result.Value = UnityEngine.Matrix4x4.Transpose((UnityEngine.Matrix4x4)mIn.Value);
			mOut.Value = mIn.Value;
			ActivateTrigger();
            ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
