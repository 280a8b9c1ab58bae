/*
 * Exposes Matrix4x4.GetColumn as a visual logic block. Entering through In reads the matrix and
 * the column index, writes the column to result as a Vector4 and copies the index to iOut. Only
 * then does it fire the Exit and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("GetColumn", "Math/Matrix4x4", ParentName="Matrix4x4 Get")]
	[VisualLogicBlockDescription(
@"Matrix4x4.GetColumn()

Input parameters:
 - Matrix4x4 Instance (Matrix4x4)
 - i (Int32)

Output parameters:
 - i (Int32)
 - result (Vector4)
")]
	public class Matrix4x4GetColumnDo: LogicBlock {
		public Variable Matrix4x4In;
		public Variable iIn;
		public Variable iOut;
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			UnityEngine.Matrix4x4 tempMatrix = (UnityEngine.Matrix4x4)Matrix4x4In.Value;
			// Valid indices are 0 to 3. For a TRS matrix with position (1, 2, 3), column 3 is (1,
			// 2, 3, 1).
			result.Value = tempMatrix.GetColumn((int)iIn.Value);
			iOut.Value = iIn.Value;
			ActivateTrigger();
            ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
