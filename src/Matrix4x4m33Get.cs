/*
 * Reads the m33 element (row 3, column 3) of the input matrix on demand, with no entry trigger.
 * This element is 1 in a TRS matrix and 0 in a Matrix4x4.Perspective result.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("m33", "Math/Matrix4x4", ParentName="Matrix4x4 Get")]
	[VisualLogicBlockDescription("Return m33 (Single) field of Matrix4x4")]
	public class Matrix4x4m33Get: LogicBlock {
		
		public Variable Matrix4x4In;
		
		[ParameterEvents(OnGetValueDelegate="m33OutOut_onGetValue")]
		public Variable m33Out;
		
		/// <summary>
		/// The handler reads the input each time the output is requested, so the value follows
		/// whatever Matrix4x4In currently holds.
		/// </summary>
		public void m33OutOut_onGetValue(VariableEventArgs args) {
			args.variableValue = ((UnityEngine.Matrix4x4)Matrix4x4In.Value).m33;
		}
	}
}
