/*
 * Converts a world-space position into the local space of the incoming Transform through
 * InverseTransformPoint. A missing or wrong-typed instance writes errorMessage and fires "Error".
 * Otherwise the local point goes to result, the input position is echoed, and the default trigger
 * fires. It shares its display name with the x/y/z variant TransformInverseTransformPointDo1.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("InverseTransformPoint", "UnityEngine/Transform", ParentName = "Transform Do")]
	[VisualLogicBlockDescription("Transform.InverseTransformPoint()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - Transform Instance (Transform)\r\n" + 
		" - position (Vector3)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" + 
		" - position (Vector3)\r\n" + 
		" - result (Vector3)\r\n")]
	public class TransformInverseTransformPointDo : LogicBlock 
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
			// Position, rotation and scale are all undone. With the transform at (1,2,3), no
			// rotation and scale 2, world (3,2,3) becomes local (1,0,0). The cast unboxes, so
			// positionIn must hold a boxed Vector3.
			result.Value = ___TransformIn.InverseTransformPoint((Vector3)(positionIn.Value));
			// Copied only after the conversion succeeds.
			positionOut.Value = positionIn.Value;
			
			ActivateTrigger();
		}
		
	}

}
