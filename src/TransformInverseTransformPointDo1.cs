/*
 * Converts a world-space point, given as three separate floats, into the local space of the
 * incoming Transform. A null or non-Transform instance fires "Error" with a message. Otherwise
 * result gets the local Vector3, each coordinate is echoed to its matching Out variable, and the
 * default trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Transform.InverseTransformPoint()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - Transform Instance (Transform)\r\n" + 
		" - x (Single)\r\n" + 
		" - y (Single)\r\n" + 
		" - z (Single)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" + 
		" - x (Single)\r\n" + 
		" - y (Single)\r\n" + 
		" - z (Single)\r\n" + 
		" - result (Vector3)\r\n")]
	[VisualLogicBlock("InverseTransformPoint", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformInverseTransformPointDo1 : LogicBlock 
	{
		public Variable TransformIn;
		[Parameter(VariableType.OUT, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable xIn;
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;
		public Variable zIn;
		public Variable zOut;
		[Parameter(VariableType.OUT, typeof(Vector3), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData () 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			Transform ___TransformIn = TransformIn.Value as Transform;
			if (___TransformIn == null) {
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Each (float) cast unboxes, so a boxed double such as 1.0 throws
			// InvalidCastException. With the transform at (1,2,3), no rotation and unit scale,
			// x=2, y=2, z=3 gives (1,0,0).
			result.Value = ___TransformIn.InverseTransformPoint((float)(xIn.Value),(float)(yIn.Value),(float)(zIn.Value));
			// The three echoes run only after the conversion returns.
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			
			ActivateTrigger();
		}
		
	}

}
