/*
 * Wraps Matrix4x4.Inverse as a block. In inverts the matrix from mIn into result and passes mIn
 * through to mOut unchanged. Only after both outputs are set does it fire the Exit and custom
 * triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("Inverse", "Math/Matrix4x4", ParentName="Matrix4x4 Do")]
	[VisualLogicBlockDescription(
@"Matrix4x4.Inverse()

Input parameters:
 - m (Matrix4x4)

Output parameters:
 - m (Matrix4x4)
 - result (Matrix4x4)
")]
	public class Matrix4x4InverseDo: LogicBlock {
		public Variable mIn;
		public Variable mOut;
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// For example, the inverse of a uniform scale by 2 is a uniform scale by 0.5.
			result.Value = UnityEngine.Matrix4x4.Inverse((UnityEngine.Matrix4x4)mIn.Value);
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
