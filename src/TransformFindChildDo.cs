/*
 * Looks up a child Transform by name on the incoming Transform through FindChild. A null or
 * non-Transform instance goes to the "Error" trigger with a message. Otherwise the lookup lands in
 * result, the name is echoed to nameOut, and the default trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Transform.FindChild()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - Transform Instance (Transform)\r\n" + 
		" - name (String)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" + 
		" - name (String)\r\n" + 
		" - result (Transform)\r\n")]
	[VisualLogicBlock("FindChild", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformFindChildDo : LogicBlock 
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
			// The name is cast, not converted, so a null value passes through as null. A
			// non-string value throws InvalidCastException before any output is written.
			result.Value = ___TransformIn.FindChild((string)(nameIn.Value));
			// The echo runs after the lookup, so nameOut keeps its previous value if FindChild
			// throws.
			nameOut.Value = nameIn.Value;
			
			ActivateTrigger();
		}
		
	}

}
