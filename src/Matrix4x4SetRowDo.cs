/*
 * Overwrites one row (0 to 3) of a Matrix4x4 with a Vector4, echoes i and v, and publishes the
 * changed matrix on the instance output. For example, i = 0 with v = (2,0,0,0) on an identity
 * matrix doubles x.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [VisualLogicBlockDescription(@"Matrix4x4.SetRow()

Input parameters:
 - Matrix4x4 Instance (Matrix4x4)
 - i (Int32)
 - v (Vector4)

Output parameters:
 - i (Int32)
 - v (Vector4)
")]
	[VisualLogicBlock("SetRow","Math/Matrix4x4", ParentName="Matrix4x4 Set")]
	public class Matrix4x4SetRowDo:LogicBlock
	{ 
		[Input("Matrix4x4 Instance")]
		public Variable Matrix4x4In; // object (UnityEngine.Matrix4x4)
		[Input("Int32 i")]
		public Variable iIn;
		[Output("Int32 i")]
		public Variable iOut;
		[Input("Vector4 v")]
		public Variable vIn;
		[Output("Vector4 v")]
		public Variable vOut;
		[Output("Matrix4x4 instance")]
		public Variable result;

        
        public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Matrix4x4 Matrix4x4TmpValue = (UnityEngine.Matrix4x4)Matrix4x4In.Value;
			// The unboxed struct is a copy, so SetRow leaves the Matrix4x4 Instance input
			// unchanged, and the edited matrix reaches other blocks only through result.
			Matrix4x4TmpValue.SetRow((int)iIn.Value,(UnityEngine.Vector4)vIn.Value);
			iOut.Value=iIn.Value;
			vOut.Value=vIn.Value;
			result.Value=Matrix4x4TmpValue;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		

		public override bool GetUseCustomTriggers() 
		{
			return true;
		}
	}
}
