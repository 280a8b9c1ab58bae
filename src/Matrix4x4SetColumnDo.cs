/*
 * Overwrites one column (0 to 3) of a Matrix4x4 with a Vector4, echoes i and v, and publishes the
 * changed matrix on the instance output. For example, i = 3 with v = (1,2,3,1) on an identity
 * matrix yields a translation by (1,2,3).
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetColumn","Math/Matrix4x4", ParentName="Matrix4x4 Set")]
	[VisualLogicBlockDescription(@"Matrix4x4.SetColumn()

Input parameters:
 - Matrix4x4 Instance (Matrix4x4)
 - i (Int32)
 - v (Vector4)

Output parameters:
 - i (Int32)
 - v (Vector4)
")]
	public class Matrix4x4SetColumnDo:LogicBlock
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
			// Matrix4x4 is a struct, so the unboxed local is a copy: SetColumn changes only that
			// copy, and result is the only place the edit appears.
			Matrix4x4TmpValue.SetColumn((int)iIn.Value,(UnityEngine.Vector4)vIn.Value);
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
