/*
 * Rotates the incoming Transform through the two-argument RotateAround overload, which takes an
 * axis and an angle. A null or non-Transform instance sets errorMessage and fires "Error".
 * Otherwise the rotation is applied in place, axis and angle are echoed, result is set to the same
 * Transform, and the default trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Transform.RotateAround()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - Transform Instance (Transform)\r\n" + 
		" - axis (Vector3)\r\n" + 
		" - angle (Single)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" + 
		" - axis (Vector3)\r\n" + 
		" - angle (Single)\r\n")]
	[VisualLogicBlock("RotateAround", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformRotateAroundDo1 : LogicBlock 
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
			// axisIn must hold a boxed Vector3 and angleIn a boxed float; any other boxed type
			// throws InvalidCastException before the transform is touched.
			___TransformIn.RotateAround((Vector3)(axisIn.Value),(float)(angleIn.Value));
			axisOut.Value = axisIn.Value;
			angleOut.Value = angleIn.Value;
			// The transform was changed in place, so result is the same object with its new
			// rotation.
			result.Value = ___TransformIn;
			
			ActivateTrigger();
		}
		
	}

}
