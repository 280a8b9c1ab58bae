/*
 * Reads localToWorldMatrix from a TrailRenderer into a Matrix4x4-typed output, listed among
 * inherited members. As in the other renderer blocks, a null, mistyped or destroyed input takes
 * the Error path with a fixed message and returns early. In that case the matrix output keeps
 * whatever it held before.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockDescription("Return localToWorldMatrix (Matrix4x4) property of TrailRenderer")]
[VisualLogicBlock("localToWorldMatrix", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
public class TrailRendererlocalToWorldMatrixGet : LogicBlock
{
	public Variable TrailRendererIn;
		[Parameter(VariableType.Out, typeof(Matrix4x4), Name = "localToWorldMatrix")]
		public Variable localtoworldmatrixOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	[EntryTrigger]
	public void In() {
		
		// Once the early return has handled a failed cast, the second comparison always holds.
		bool argNonNull = true;
		var instance = TrailRendererIn.Value as TrailRenderer;
		bool executedTest = instance != null;
		if(executedTest != argNonNull) {
			errorMessage.Value = "TrailRenderer is NULL";
			ActivateTrigger("Error");
			return;
		}
		
		if(executedTest == argNonNull) {
			// Matrix4x4 is a struct, so the output holds a boxed copy taken now; it does not
			// follow later moves of the transform.
			localtoworldmatrixOut.Value =  instance.localToWorldMatrix;
			ActivateTrigger();
		}
		
		
	}
}
}
