/*
 * Replaces the m32 element of a matrix. In unboxes the input into a local copy, overwrites m32
 * with the float from m32In and writes the copy to Matrix4x4Out. It then fires the triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("m32", "Math/Matrix4x4", ParentName="Matrix4x4 Set")]
	[VisualLogicBlockDescription("Sets m32 (Single) field of Matrix4x4")]
	public class Matrix4x4m32Set: LogicBlock {
		
		public Variable Matrix4x4In;
		public Variable m32In;
		
		public Variable Matrix4x4Out;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// Matrix4x4 is a struct, so this edits a copy and Matrix4x4In keeps its old value. On
			// the identity, setting m32 to 1 turns the w of (x, y, z, 1) into z + 1.
			UnityEngine.Matrix4x4 tempMatrix = (UnityEngine.Matrix4x4)Matrix4x4In.Value;
			tempMatrix.m32 = (float)m32In.Value;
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
