/*
 * Fetches one child of the incoming Transform by position through GetChild. A null or
 * non-Transform instance routes to "Error" with a message. Otherwise result receives the child,
 * the index is echoed to indexOut, and the default trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetChild", "UnityEngine/Transform", ParentName = "Transform Do")]
	[VisualLogicBlockDescription("Transform.GetChild()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - Transform Instance (Transform)\r\n" + 
		" - index (Int32)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" + 
		" - index (Int32)\r\n" + 
		" - result (Transform)\r\n")]
	public class TransformGetChildDo : LogicBlock 
	{
		public Variable TransformIn;
		[Parameter(VariableType.OUT, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.IN, typeof(System.Int32), Name = "index")]
		public Variable indexIn;
		[Parameter(VariableType.OUT, typeof(System.Int32), Name = "index")]
		public Variable indexOut;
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
			// The (int) cast unboxes, so only a boxed Int32 works: a boxed long throws
			// InvalidCastException and null throws NullReferenceException. Unity throws when the
			// index lies outside 0..childCount-1, for example index 2 on a transform with two
			// children.
			result.Value = ___TransformIn.GetChild((int)(indexIn.Value));
			// This runs after GetChild, so a throwing lookup leaves indexOut untouched.
			indexOut.Value = indexIn.Value;
			
			ActivateTrigger();
		}
		
	}

}
