/*
 * Replaces the m23 element of a matrix. In unboxes the input into a local copy, overwrites m23
 * with the float from m23In and writes the copy to Matrix4x4Out. It then fires the triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("m23", "Math/Matrix4x4", ParentName="Matrix4x4 Set")]
	[VisualLogicBlockDescription("Sets m23 (Single) field of Matrix4x4")]
	public class Matrix4x4m23Set: LogicBlock {
		
		public Variable Matrix4x4In;
		public Variable m23In;
		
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
			// Setting m23 to 5 on the identity yields a translation of 5 along z.
			UnityEngine.Matrix4x4 tempMatrix = (UnityEngine.Matrix4x4)Matrix4x4In.Value;
			tempMatrix.m23 = (float)m23In.Value;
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
