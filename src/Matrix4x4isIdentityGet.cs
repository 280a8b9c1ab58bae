/*
 * Tests whether a Matrix4x4 is the identity. In reads the input, writes the isIdentity flag to
 * isidentityOut, and then fires Exit and the custom triggers. The flag is therefore a snapshot
 * taken when In ran.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("isIdentity", "Math/Matrix4x4", ParentName="Matrix4x4 Get")]
	[VisualLogicBlockDescription("Return isIdentity (Boolean) property of Matrix4x4")]
	public class Matrix4x4isIdentityGet: LogicBlock {
		
		public Variable Matrix4x4In;
		
		public Variable isidentityOut;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			UnityEngine.Matrix4x4 tempMatrix = (UnityEngine.Matrix4x4)Matrix4x4In.Value;
			// Matrix4x4.identity gives true. Matrix4x4.zero, or a scale other than (1, 1, 1),
			// gives false.
			isidentityOut.Value = tempMatrix.isIdentity;
			ActivateTrigger();
            ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
