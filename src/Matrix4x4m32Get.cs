/*
 * Reads the m32 element (row 3, column 2) of the input matrix on demand, with no entry trigger. A
 * Matrix4x4.Perspective result holds -1 in this element.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("m32", "Math/Matrix4x4", ParentName="Matrix4x4 Get")]
	[VisualLogicBlockDescription("Return m32 (Single) field of Matrix4x4")]
	public class Matrix4x4m32Get: LogicBlock {
		
		public Variable Matrix4x4In;
		
		[ParameterEvents(OnGetValueDelegate="m32OutOut_onGetValue")]
		public Variable m32Out;
		
		/// <summary>
		/// The handler reads the input each time the output is requested, so the value follows
		/// whatever Matrix4x4In currently holds.
		/// </summary>
		public void m32OutOut_onGetValue(VariableEventArgs args) {
			args.variableValue = ((UnityEngine.Matrix4x4)Matrix4x4In.Value).m32;
		}
	}
}
