/*
 * Supplies Matrix4x4.zero, with all sixteen elements 0, on demand whenever the zero output is
 * read. The block has no entry trigger and registers no Exit.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("zero", "Math/Matrix4x4", ParentName="Matrix4x4 Get")]
	[VisualLogicBlockDescription("Return zero (Matrix4x4) property of Matrix4x4")]
	public class Matrix4x4zeroGet: LogicBlock {
		
		/// <summary>
		/// The string must match the name of the handler method below, so the two must change
		/// together.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="zeroOut_onGetValue")]
		public Variable zero;
		
		public void zeroOut_onGetValue(VariableEventArgs args) {
			args.variableValue = UnityEngine.Matrix4x4.zero;
		}
	}
}
