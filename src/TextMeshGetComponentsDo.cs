/*
 * Wraps TextMesh.GetComponents(Type) as a logic block. In fetches every component of the given
 * type on the TextMesh's GameObject as an array, stores it with a pass-through copy of the type,
 * and fires the normal trigger. When no TextMesh is supplied, it sets an error message and fires
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"TextMesh.GetComponents()

Input parameters:
 - TextMesh Instance (TextMesh)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[System.Obsolete()]
	[VisualLogicBlock("GetComponents", "UnityEngine/TextMesh", ParentName="[Inherited] TextMesh Do")]
	public class TextMeshGetComponentsDo : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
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
			// When nothing matches, the result is an empty array, not null.
			result.Value = a.GetComponents((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			this.ActivateTrigger();
		}
	}
}
