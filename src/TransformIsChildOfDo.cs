/*
 * Tests whether the incoming Transform lies under a given parent and branches on the answer. The
 * Boolean lands in result. It is then read back to choose between the no-argument trigger for true
 * and "FALSE" for false. This block registers "TRUE" and "FALSE" rather than "Exit" and "Error",
 * and it has no null branch.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Transform.IsChildOf()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - Transform Instance (Transform)\r\n" + 
		" - parent (Transform)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" + 
		" - parent (Transform)\r\n" + 
		" - result (Boolean)\r\n")]
	[VisualLogicBlock("IsChildOf", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformIsChildOfDo : LogicBlock 
	{
		public Variable TransformIn;
		[Parameter(VariableType.OUT, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable parentIn;
		public Variable parentOut;
		[Parameter(VariableType.OUT, typeof(System.Boolean), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData () 
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// This is a direct cast, not as, so a non-Transform value throws InvalidCastException
			// here.
			Transform ___TransformIn = (Transform) TransformIn.Value;
			// IsChildOf also returns true for deeper descendants and for the transform itself.
			// With Hand under Arm under Body, Hand.IsChildOf(Body) is true.
			result.Value = ___TransformIn.IsChildOf((Transform)(parentIn.Value));
			parentOut.Value = parentIn.Value;
			
			// result was just set from a bool, so the unboxing cast always matches.
			if ((bool)(result.Value))
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
		
	}

}
