/*
 * Builds an orthographic projection with Matrix4x4.Ortho from six float inputs. In reads all six,
 * writes the matrix to result and copies every input to its matching output. It fires the triggers
 * only once all outputs are set.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("Ortho", "Math/Matrix4x4", ParentName="Matrix4x4 Do")]
	[VisualLogicBlockDescription(
@"Matrix4x4.Ortho()

Input parameters:
 - left (Single)
 - right (Single)
 - bottom (Single)
 - top (Single)
 - zNear (Single)
 - zFar (Single)

Output parameters:
 - left (Single)
 - right (Single)
 - bottom (Single)
 - top (Single)
 - zNear (Single)
 - zFar (Single)
 - result (Matrix4x4)
")]
	public class Matrix4x4OrthoDo: LogicBlock {
		public Variable leftIn;
		public Variable leftOut;
		public Variable rightIn;
		public Variable rightOut;
		public Variable bottomIn;
		public Variable bottomOut;
		public Variable topIn;
		public Variable topOut;
		public Variable zNearIn;
		public Variable zNearOut;
		public Variable zFarIn;
		public Variable zFarOut;
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// Each input must hold a float for these casts. With left -1, right 1, bottom -1, top
			// 1, zNear -1 and zFar 1, the result is the diagonal matrix (1, 1, -1, 1), because m22
			// is -2 / (zFar - zNear) and m23 is -(zFar + zNear) / (zFar - zNear) = 0.
			result.Value = UnityEngine.Matrix4x4.Ortho((float)leftIn.Value, (float)rightIn.Value, (float)bottomIn.Value, (float)topIn.Value, (float)zNearIn.Value, (float)zFarIn.Value);
			leftOut.Value = leftIn.Value;
			rightOut.Value = rightIn.Value;
			bottomOut.Value = bottomIn.Value;
			topOut.Value = topIn.Value;
			zNearOut.Value = zNearIn.Value;
			zFarOut.Value = zFarIn.Value;
			ActivateTrigger();
            ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
