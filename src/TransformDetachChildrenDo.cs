/*
 * Detaches every child of the incoming Transform as one block step. In reads the instance with an
 * as-cast, so a null or non-Transform value writes a message to errorMessage and fires "Error".
 * Otherwise it calls DetachChildren, hands the same Transform on as result, and fires the default
 * trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("DetachChildren", "UnityEngine/Transform", ParentName = "Transform Do")]
	[VisualLogicBlockDescription("Transform.DetachChildren()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - Transform Instance (Transform)\r\n" + 
		"\r\n")]
	public class TransformDetachChildrenDo : LogicBlock 
	{
		public Variable TransformIn;
		[Parameter(VariableType.OUT, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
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
			// The children are only unparented, not destroyed.
			___TransformIn.DetachChildren();
			// Result is the input Transform itself, which now has zero children, so later blocks
			// can keep working on it.
			result.Value = ___TransformIn;
			
			ActivateTrigger();
		}
		
	}

}
