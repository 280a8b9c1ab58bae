/*
 * Counts the children of the incoming Transform as one block step. If the input isn't a Transform,
 * the block writes errorMessage and fires "Error". Otherwise the count is boxed into result and
 * the default trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Transform.GetChildCount()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - Transform Instance (Transform)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" + 
		" - result (Int32)\r\n")]
	[VisualLogicBlock("GetChildCount", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformGetChildCountDo : LogicBlock 
	{
		public Variable TransformIn;
		[Parameter(VariableType.OUT, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.OUT, typeof(System.Int32), Name = "result")]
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
			// Only direct children count. A transform with two children that each have one child
			// of their own yields 2.
			result.Value = ___TransformIn.GetChildCount();
			
			ActivateTrigger();
		}
		
	}

}
