/*
 * Transforms a direction by a Matrix4x4 using only its upper 3x3 part, so translation is ignored
 * while rotation and scale still apply. For a translation by (1,2,3), v = (1,0,0) stays (1,0,0).
 * The input vector is echoed to vOut, and the product is written to result.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [VisualLogicBlockDescription(@"Matrix4x4.MultiplyVector()

Input parameters:
 - Matrix4x4 Instance (Matrix4x4)
 - v (Vector3)

Output parameters:
 - v (Vector3)
 - result (Vector3)
")]
	[VisualLogicBlock("MultiplyVector","Math/Matrix4x4", ParentName="Matrix4x4 Do")]
	public class Matrix4x4MultiplyVectorDo:LogicBlock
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
			result.Value = Matrix4x4TmpValue.MultiplyVector((UnityEngine.Vector3)vIn.Value);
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
