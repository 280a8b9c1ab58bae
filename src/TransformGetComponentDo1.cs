/*
 * Gets a component named by a type-name string from the GameObject behind the incoming Transform.
 * This is the string counterpart of TransformGetComponentDo under the same "GetComponent" name. A
 * null or non-Transform instance writes errorMessage and fires "Error". Otherwise result receives
 * the lookup, typeOut echoes the name, and the default trigger fires. Obsolete makes the compiler
 * warn wherever this class is referenced.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("Transform.GetComponent()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - Transform Instance (Transform)\r\n" + 
		" - type (String)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" + 
		" - type (String)\r\n" + 
		" - result (Component)\r\n")]
	[VisualLogicBlock("GetComponent", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
	public class TransformGetComponentDo1 : LogicBlock 
	{
		public Variable TransformIn;
		[Parameter(VariableType.OUT, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.IN, typeof(System.String), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.OUT, typeof(System.String), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.OUT, typeof(UnityEngine.Component), Name = "result")]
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
			// The lookup is by type name, so "Rigidbody" finds an attached Rigidbody. An unmatched
			// name gives null in result rather than taking the Error path. A non-string typeIn
			// throws InvalidCastException.
			result.Value = ___TransformIn.GetComponent((string)(typeIn.Value));
			typeOut.Value = typeIn.Value;
			
			ActivateTrigger();
		}
		
	}

}
