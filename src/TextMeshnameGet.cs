/*
 * Reads the name of the object behind a TextMesh into a string output. When the input is null,
 * destroyed or not a TextMesh, In takes the Error trigger with a message; otherwise it takes the
 * normal trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name", "UnityEngine/TextMesh", ParentName="[Inherited] TextMesh Get")]
	[VisualLogicBlockDescription("Return name (String) property of TextMesh")]
	[System.Obsolete()]
	public class TextMeshnameGet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;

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
				// For a component, name gives the name of the GameObject it sits on.
				nameOut.Value = b.name;
				this.ActivateTrigger();
				return;
			}
		}
	}
}
