/*
 * Wraps TextMesh.GetComponentsInChildren(Type) as a logic block. In collects components of type t
 * from the TextMesh's GameObject and its descendants into an array, copies t to its output and
 * continues. A null or destroyed TextMesh sets the error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/TextMesh", ParentName="[Inherited] TextMesh Do")]
	[System.Obsolete()]
	[VisualLogicBlockDescription(@"TextMesh.GetComponentsInChildren()

Input parameters:
 - TextMesh Instance (TextMesh)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	public class TextMeshGetComponentsInChildrenDo : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;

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
			// This overload leaves out inactive GameObjects. When nothing matches, it returns an
			// empty array, not null.
			result.Value = a.GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			this.ActivateTrigger();
		}
	}
}
