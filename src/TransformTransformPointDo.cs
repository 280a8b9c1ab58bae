/*
 * Converts a local-space position of the incoming Transform into world space through
 * TransformPoint. A null or non-Transform instance writes errorMessage and fires "Error".
 * Otherwise result gets the world point, positionOut echoes the input, and the default trigger
 * fires. TransformTransformPointDo1 shares the display name and takes x, y and z separately.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("TransformPoint", "UnityEngine/Transform", ParentName = "Transform Do")]
	[VisualLogicBlockDescription("Transform.TransformPoint()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - Transform Instance (Transform)\r\n" +
		" - position (Vector3)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - position (Vector3)\r\n" +
		" - result (Vector3)\r\n")]
	public class TransformTransformPointDo : LogicBlock 
	{
		public Variable TransformIn;
		[Parameter(VariableType.OUT, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.IN, typeof(Vector3), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.OUT, typeof(Vector3), Name = "position")]
		public Variable positionOut;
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
			// Scale, rotation and position are all applied. With the transform at (1,2,3), no
			// rotation and scale 2, local (1,0,0) becomes world (3,2,3). positionIn must hold a
			// boxed Vector3, or the unboxing cast throws.
			result.Value = ___TransformIn.TransformPoint((Vector3)(positionIn.Value));
			// Runs after the conversion, so a throwing cast leaves positionOut as it was.
			positionOut.Value = positionIn.Value;
			
			ActivateTrigger();
		}
		
	}

}
