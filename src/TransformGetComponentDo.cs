/*
 * Gets a component of a given System.Type from the GameObject behind the incoming Transform. It
 * shares the display name "GetComponent" with TransformGetComponentDo1, which takes the type as a
 * string instead. A non-Transform input goes to "Error". Otherwise result and typeOut are filled
 * and the default trigger fires. The Obsolete attribute makes the compiler warn wherever this
 * class is referenced.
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
		" - type (Type)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" + 
		" - type (Type)\r\n" + 
		" - result (Component)\r\n")]
	[VisualLogicBlock("GetComponent", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
	public class TransformGetComponentDo : LogicBlock 
	{
		public Variable TransformIn;
		[Parameter(VariableType.OUT, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.IN, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.OUT, typeof(System.Type), Name = "type")]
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
			// GetComponent returns null when no component of that type is attached, and that still
			// leaves through the default trigger. A typeIn value that isn't a Type throws
			// InvalidCastException.
			result.Value = ___TransformIn.GetComponent((Type)(typeIn.Value));
			// The Type object is passed on unchanged.
			typeOut.Value = typeIn.Value;
			
			ActivateTrigger();
		}
		
	}

}
