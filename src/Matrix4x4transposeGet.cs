/*
 * Reads the transpose property of a Matrix4x4. In casts the input, writes its transpose to
 * transposeOut, and then fires Exit and the custom triggers. The output changes only when In runs.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("transpose", "Math/Matrix4x4", ParentName="Matrix4x4 Get")]
	[VisualLogicBlockDescription("Return transpose (Matrix4x4) property of Matrix4x4")]
	public class Matrix4x4transposeGet: LogicBlock {
		
		public Variable Matrix4x4In;
		
		public Variable transposeOut;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			UnityEngine.Matrix4x4 tempMatrix = (UnityEngine.Matrix4x4)Matrix4x4In.Value;
			// This gives the same result as Matrix4x4.Transpose, so the input's m03 appears here
			// as m30.
			transposeOut.Value = tempMatrix.transpose;
			ActivateTrigger();
            ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
