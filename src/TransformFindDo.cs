/*
 * Resolves a child Transform by name or path through Transform.Find on the incoming Transform. A
 * null or non-Transform instance writes errorMessage and fires "Error". Otherwise result gets the
 * match, nameOut gets the input name, and the default trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Transform.Find()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - Transform Instance (Transform)\r\n" + 
		" - name (String)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" + 
		" - name (String)\r\n" + 
		" - result (Transform)\r\n")]
	[VisualLogicBlock("Find", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformFindDo : LogicBlock 
	{
		public Variable TransformIn;
		[Parameter(VariableType.OUT, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.IN, typeof(System.String), Name = "name")]
		public Variable nameIn;
		[Parameter(VariableType.OUT, typeof(System.String), Name = "name")]
		public Variable nameOut;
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
			// Find accepts a slash path: "Arm/Hand" steps to child Arm, then to its child Hand. It
			// returns null when nothing matches, so result can be null even on the normal exit
			// path.
			result.Value = ___TransformIn.Find((string)(nameIn.Value));
			// The name is copied only after Find returns.
			nameOut.Value = nameIn.Value;
			
			ActivateTrigger();
		}
		
	}

}
