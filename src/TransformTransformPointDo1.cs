/*
 * Converts a local-space point, given as three floats, into world space through the incoming
 * Transform. A null or non-Transform instance fires "Error" with a message. Otherwise result
 * receives the world Vector3, x, y and z are echoed to their Out variables, and the default
 * trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Transform.TransformPoint()\r\n" + 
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
	[VisualLogicBlock("TransformPoint", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformTransformPointDo1 : LogicBlock 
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
			// Each coordinate is unboxed as float, so a boxed int or double throws
			// InvalidCastException. With the transform at (1,2,3), no rotation and unit scale,
			// x=1, y=0, z=0 gives (2,2,3).
			result.Value = ___TransformIn.TransformPoint((float)(xIn.Value),(float)(yIn.Value),(float)(zIn.Value));
			// The echoes happen only once the conversion has produced a result.
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			
			ActivateTrigger();
		}
		
	}

}
