/*
 * Wraps TextMesh.GetComponent(Type) as a logic block. In takes a TextMesh and a Type, then writes
 * the found component and a pass-through copy of the Type. When no TextMesh is given, it reports
 * an error and takes the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponent", "UnityEngine/TextMesh", ParentName="[Inherited] TextMesh Do")]
	[VisualLogicBlockDescription(@"TextMesh.GetComponent()

Input parameters:
 - TextMesh Instance (TextMesh)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[System.Obsolete()]
	public class TextMeshGetComponentDo : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			var a = TextMeshIn.Value as TextMesh;
			// The as-cast gives null for a missing input or for a value of another type, and
			// Unity's overloaded comparison also treats a destroyed TextMesh as null.
			if (a == null)
			{
				errorMessage.Value = "TextMesh Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			result.Value = a.GetComponent((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			this.ActivateTrigger();
		}
	}
}
