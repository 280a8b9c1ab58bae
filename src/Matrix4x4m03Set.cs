/*
 * Replaces the m03 element of a matrix. In unboxes the input into a local copy, overwrites m03
 * with the float from m03In and writes the copy to Matrix4x4Out. It then fires the triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("m03", "Math/Matrix4x4", ParentName="Matrix4x4 Set")]
	[VisualLogicBlockDescription("Sets m03 (Single) field of Matrix4x4")]
	public class Matrix4x4m03Set: LogicBlock {
		
		public Variable Matrix4x4In;
		public Variable m03In;
		
		public Variable Matrix4x4Out;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// Matrix4x4 is a struct, so this edits a copy and Matrix4x4In keeps its old value.
			// Setting m03 to 5 on the identity yields a translation of 5 along x.
			UnityEngine.Matrix4x4 tempMatrix = (UnityEngine.Matrix4x4)Matrix4x4In.Value;
			tempMatrix.m03 = (float)m03In.Value;
			Matrix4x4Out.Value = tempMatrix;
			ActivateTrigger();
            ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
