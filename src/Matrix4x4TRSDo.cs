/*
 * Composes a translation, a rotation and a scale into one matrix with Matrix4x4.TRS. In casts the
 * three inputs, writes the matrix to result and echoes each input to its output. It then fires the
 * triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("TRS", "Math/Matrix4x4", ParentName="Matrix4x4 Do")]
	[VisualLogicBlockDescription(
@"Matrix4x4.TRS()

Input parameters:
 - pos (Vector3)
 - q (Quaternion)
 - s (Vector3)

Output parameters:
 - pos (Vector3)
 - q (Quaternion)
 - s (Vector3)
 - result (Matrix4x4)
")]
	public class Matrix4x4TRSDo: LogicBlock {
		public Variable posIn;
		public Variable posOut;
		public Variable qIn;
		public Variable qOut;
		public Variable sIn;
		public Variable sOut;
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// Points are scaled first, then rotated, then moved. For example, pos (1, 0, 0), the
			// identity rotation and s (2, 2, 2) send the point (1, 1, 1) to (3, 2, 2).
			result.Value = UnityEngine.Matrix4x4.TRS((UnityEngine.Vector3)posIn.Value, (UnityEngine.Quaternion)qIn.Value, (UnityEngine.Vector3)sIn.Value);
			posOut.Value = posIn.Value;
			qOut.Value = qIn.Value;
			sOut.Value = sIn.Value;
			ActivateTrigger();
            ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
