/*
 * Renames the object behind a TextMesh from a string input. In checks the instance, assigns the
 * name, hands the same TextMesh on through TextMeshOut and continues. If the instance is missing,
 * it sets an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name", "UnityEngine/TextMesh", ParentName="[Inherited] TextMesh Set")]
	[VisualLogicBlockDescription("Sets name (String) property of TextMesh")]
	[System.Obsolete()]
	public class TextMeshnameSet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;

		public Variable TextMeshOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			bool c = true;
			TextMesh b = TextMeshIn.Value as TextMesh;
			var t1 = b != null;
			if (t1 != c)
			{
				errorMessage.Value = "TextMesh is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			if (t1 == c)
			{
				// Setting a component's name renames its GameObject, so every component on that
				// GameObject reports the new name.
				b.name = (string)nameIn.Value;
				TextMeshOut.Value = b;
				this.ActivateTrigger();
				return;
			}
		}
	}
}
