/*
 * Wraps Matrix4x4.Scale. In turns the Vector3 in vIn into a scaling matrix in result, passes vIn
 * through to vOut, and then fires the triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("Scale", "Math/Matrix4x4", ParentName="Matrix4x4 Do")]
	[VisualLogicBlockDescription(
@"Matrix4x4.Scale()

Input parameters:
 - v (Vector3)

Output parameters:
 - v (Vector3)
 - result (Matrix4x4)
")]
	public class Matrix4x4ScaleDo: LogicBlock {
		public Variable vIn;
		public Variable vOut;
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// The vector lands on the diagonal, so v = (2, 3, 4) gives diag(2, 3, 4, 1) with every
			// other entry zero.
			result.Value = UnityEngine.Matrix4x4.Scale((UnityEngine.Vector3)vIn.Value);
			vOut.Value = vIn.Value;
			ActivateTrigger();
            ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
