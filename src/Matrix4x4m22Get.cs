/*
 * Reads the m22 element (row 2, column 2) of the input matrix on demand, with no entry trigger. In
 * a matrix from Matrix4x4.Scale this element is the z scale.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("m22", "Math/Matrix4x4", ParentName="Matrix4x4 Get")]
	[VisualLogicBlockDescription("Return m22 (Single) field of Matrix4x4")]
	public class Matrix4x4m22Get: LogicBlock {
		
		public Variable Matrix4x4In;
		
		[ParameterEvents(OnGetValueDelegate="m22OutOut_onGetValue")]
		public Variable m22Out;
		
		/// <summary>
		/// The handler reads the input each time the output is requested, so the value follows
		/// whatever Matrix4x4In currently holds.
		/// </summary>
		public void m22OutOut_onGetValue(VariableEventArgs args) {
			args.variableValue = ((UnityEngine.Matrix4x4)Matrix4x4In.Value).m22;
		}
	}
}
