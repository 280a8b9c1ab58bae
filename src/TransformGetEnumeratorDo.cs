/*
 * Produces an enumerator over the children of the incoming Transform. As in the sibling blocks, an
 * instance that isn't a Transform writes errorMessage and fires "Error". Otherwise the enumerator
 * is stored in result and the default trigger fires.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Transform.GetEnumerator()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - Transform Instance (Transform)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" + 
		" - result (IEnumerator)\r\n")]
	[VisualLogicBlock("GetEnumerator", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformGetEnumeratorDo : LogicBlock 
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
			// The enumerator is stored unstarted, so a consumer must call MoveNext before reading
			// Current. It walks only direct children.
			result.Value = ___TransformIn.GetEnumerator();
			
			ActivateTrigger();
		}
		
	}

}
