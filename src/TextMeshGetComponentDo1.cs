/*
 * Wraps the string overload of TextMesh.GetComponent as a logic block. In reads the TextMesh and a
 * type name, writes the found component and copies the name to its output. When no TextMesh is
 * supplied, it sets an error message and fires Error instead.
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
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[System.Obsolete()]
	public class TextMeshGetComponentDo1 : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Output, typeof(string), Name = "type")]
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
			if (a == null)
			{
				errorMessage.Value = "TextMesh Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// GetComponent searches the GameObject that the TextMesh sits on. When no component of
			// that name exists, the result output gets null and the block still continues with its
			// normal trigger rather than Error.
			result.Value = a.GetComponent((string)typeIn.Value);
			typeOut.Value = typeIn.Value;
			this.ActivateTrigger();
		}
	}
}
