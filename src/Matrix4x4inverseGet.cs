/*
 * Reads the inverse property of a Matrix4x4. In casts the input, stores its inverse in inverseOut,
 * and then fires the triggers. Unlike the on-demand getters, this output only updates when In
 * runs.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("inverse", "Math/Matrix4x4", ParentName="Matrix4x4 Get")]
	[VisualLogicBlockDescription("Return inverse (Matrix4x4) property of Matrix4x4")]
	public class Matrix4x4inverseGet: LogicBlock {
		
		public Variable Matrix4x4In;
		
		public Variable inverseOut;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			UnityEngine.Matrix4x4 tempMatrix = (UnityEngine.Matrix4x4)Matrix4x4In.Value;
			// This gives the same matrix as Matrix4x4.Inverse. For a translation by (1, 2, 3), the
			// inverse is a translation by (-1, -2, -3).
			inverseOut.Value = tempMatrix.inverse;
			ActivateTrigger();
            ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
