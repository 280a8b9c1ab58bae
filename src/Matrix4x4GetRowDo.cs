/*
 * Reads one row of a Matrix4x4 as a Vector4 and echoes the row index to an output. It then makes
 * the parameterless trigger call followed by the custom triggers that GetUseCustomTriggers
 * enables.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

        [VisualLogicBlockDescription(@"Matrix4x4.GetRow()

Input parameters:
 - Matrix4x4 Instance (Matrix4x4)
 - i (Int32)

Output parameters:
 - i (Int32)
 - result (Vector4)
")]
	[VisualLogicBlock("GetRow","Math/Matrix4x4", ParentName="Matrix4x4 Get")]
	public class Matrix4x4GetRowDo:LogicBlock
	{ 
		[Input("Matrix4x4 Instance")]
		public Variable Matrix4x4In; // object (UnityEngine.Matrix4x4)
		[Input("Int32 i")]
		public Variable iIn;
		[Output("Int32 i")]
		public Variable iOut;
		[Output("result")]
		public Variable result;

        
        public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Matrix4x4 Matrix4x4TmpValue = (UnityEngine.Matrix4x4)Matrix4x4In.Value;
			// Rows are numbered 0 to 3. A null matrix input or a non-int index makes the unboxing
			// casts throw, and no Error trigger exists here.
			result.Value = Matrix4x4TmpValue.GetRow((int)iIn.Value);
			iOut.Value=iIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		

		public override bool GetUseCustomTriggers() 
		{
			return true;
		}
	}
	
}
