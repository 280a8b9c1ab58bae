/*
 * Reads the m13 element (row 1, column 3) of the input matrix on demand, with no entry trigger. In
 * a TRS matrix this element is the y translation.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("m13", "Math/Matrix4x4", ParentName="Matrix4x4 Get")]
	[VisualLogicBlockDescription("Return m13 (Single) field of Matrix4x4")]
	public class Matrix4x4m13Get: LogicBlock {
		
		public Variable Matrix4x4In;
		
		[ParameterEvents(OnGetValueDelegate="m13OutOut_onGetValue")]
		public Variable m13Out;
		
		/// <summary>
		/// The handler reads the input each time the output is requested, so the value follows
		/// whatever Matrix4x4In currently holds.
		/// </summary>
		public void m13OutOut_onGetValue(VariableEventArgs args) {
			args.variableValue = ((UnityEngine.Matrix4x4)Matrix4x4In.Value).m13;
		}
	}
}
