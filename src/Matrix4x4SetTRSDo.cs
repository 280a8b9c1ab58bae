/*
 * Rebuilds a Matrix4x4 from a position, a rotation and a scale, echoes all three inputs, and
 * publishes the result on the instance output. With pos = (0,5,0), an identity rotation and s =
 * (2,2,2), the diagonal becomes (2,2,2,1) and the last column (0,5,0,1).
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [VisualLogicBlockDescription(@"Matrix4x4.SetTRS()

Input parameters:
 - Matrix4x4 Instance (Matrix4x4)
 - pos (Vector3)
 - q (Quaternion)
 - s (Vector3)

Output parameters:
 - pos (Vector3)
 - q (Quaternion)
 - s (Vector3)
")]
	[VisualLogicBlock("SetTRS","Math/Matrix4x4", ParentName="Matrix4x4 Set")]
	public class Matrix4x4SetTRSDo:LogicBlock
	{ 
		[Input("Matrix4x4 Instance")]
		public Variable Matrix4x4In; // object (UnityEngine.Matrix4x4)
		[Input("Vector3 pos")]
		public Variable posIn;
		[Output("Vector3 pos")]
		public Variable posOut;
		[Input("Quaternion q")]
		public Variable qIn;
		[Output("Quaternion q")]
		public Variable qOut;
		[Input("Vector3 s")]
		public Variable sIn;
		[Output("Vector3 s")]
		public Variable sOut;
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
			// SetTRS replaces every element of the local copy, so the incoming matrix only has to
			// unbox as a Matrix4x4; none of its values reach result.
			Matrix4x4TmpValue.SetTRS((UnityEngine.Vector3)posIn.Value,(UnityEngine.Quaternion)qIn.Value,(UnityEngine.Vector3)sIn.Value);
			posOut.Value=posIn.Value;
			qOut.Value=qIn.Value;
			sOut.Value=sIn.Value;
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
