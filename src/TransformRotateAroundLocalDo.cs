/*
 * Rotates the incoming Transform through RotateAroundLocal, using an axis and an angle. The flow
 * matches TransformRotateAroundDo1: a null or non-Transform instance fires "Error" with a message.
 * Otherwise the rotation is applied in place, the inputs are echoed, result is set to the same
 * Transform, and the default trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Transform.RotateAroundLocal()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - Transform Instance (Transform)\r\n" + 
		" - axis (Vector3)\r\n" + 
		" - angle (Single)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" + 
		" - axis (Vector3)\r\n" + 
		" - angle (Single)\r\n")]
	[VisualLogicBlock("RotateAroundLocal", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformRotateAroundLocalDo : LogicBlock 
	{
		public Variable TransformIn;
		[Parameter(VariableType.OUT, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable axisIn;
		public Variable axisOut;
		public Variable angleIn;
		public Variable angleOut;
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
			// Both arguments are unboxed. A boxed double angle or a null axis throws before any
			// rotation happens, so the transform stays unchanged.
			___TransformIn.RotateAroundLocal((Vector3)(axisIn.Value),(float)(angleIn.Value));
			axisOut.Value = axisIn.Value;
			angleOut.Value = angleIn.Value;
			// The same object is passed on, carrying the new rotation.
			result.Value = ___TransformIn;
			
			ActivateTrigger();
		}
		
	}

}
