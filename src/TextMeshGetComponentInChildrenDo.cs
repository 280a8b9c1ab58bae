/*
 * Wraps TextMesh.GetComponentInChildren(Type) as a logic block. In checks the TextMesh input,
 * searches its GameObject and descendants for a component of type t, writes the first match and
 * copies t to its output. A missing TextMesh instead sets the error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"TextMesh.GetComponentInChildren()

Input parameters:
 - TextMesh Instance (TextMesh)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[System.Obsolete()]
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/TextMesh", ParentName="[Inherited] TextMesh Do")]
	public class TextMeshGetComponentInChildrenDo : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;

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
			// Unity's search starts on the TextMesh's own GameObject before its children, so a
			// matching component there wins. When nothing matches, result is left null without an
			// error.
			result.Value = a.GetComponentInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			this.ActivateTrigger();
		}
	}
}
