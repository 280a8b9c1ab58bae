/*
 * Wraps the includeInactive overload of TextMesh.GetComponentsInChildren as a logic block. In
 * gathers components of type t from the TextMesh's GameObject and its descendants, copies both
 * inputs through to their matching outputs and continues. When the TextMesh input is null,
 * destroyed or of another type, it sets an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/TextMesh", ParentName="[Inherited] TextMesh Do")]
	[VisualLogicBlockDescription(@"TextMesh.GetComponentsInChildren()

Input parameters:
 - TextMesh Instance (TextMesh)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[System.Obsolete()]
	public class TextMeshGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;

		/// <summary>
		/// In unboxes this with a bool cast, so the input must carry a boolean value.
		/// </summary>
		[Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;

		[Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;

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
			// With includeInactive set to true, components on inactive children are returned too;
			// false skips them.
			result.Value = a.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			this.ActivateTrigger();
		}
	}
}
