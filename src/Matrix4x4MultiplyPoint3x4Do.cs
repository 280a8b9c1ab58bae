/*
 * Transforms a point by a Matrix4x4 as an affine map: the bottom row is ignored and there is no
 * divide by w. That suits matrices built from position, rotation and scale, but not projection
 * matrices. The point is echoed to vOut and the product goes to the result parameter.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Matrix4x4.MultiplyPoint3x4()

Input parameters:
 - Matrix4x4 Instance (Matrix4x4)
 - v (Vector3)

Output parameters:
 - v (Vector3)
 - result (Vector3)
")]
	[VisualLogicBlock("MultiplyPoint3x4","Math/Matrix4x4", ParentName="Matrix4x4 Do")]
	public class Matrix4x4MultiplyPoint3x4Do:LogicBlock
	{ 
		[Input("Matrix4x4 Instance")]
		public Variable Matrix4x4In; // object (UnityEngine.Matrix4x4)
		[Input("Vector3 v")]
		public Variable vIn;
		[Output("Vector3 ")]
		public Variable vOut;
		[Parameter (VariableType.Out, typeof(UnityEngine.Vector3), Name="result")]
		public Variable result;

        
        public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Matrix4x4 Matrix4x4TmpValue = (UnityEngine.Matrix4x4)Matrix4x4In.Value;
			result.Value = Matrix4x4TmpValue.MultiplyPoint3x4((UnityEngine.Vector3)vIn.Value);
			vOut.Value=vIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		

		public override bool GetUseCustomTriggers() 
		{
			return true;
		}
	}
	
}
