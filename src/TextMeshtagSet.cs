/*
 * Changes the tag of the GameObject behind a TextMesh from a string input. In checks the instance,
 * assigns the tag, forwards the same TextMesh through TextMeshOut and continues. If the instance
 * is missing, it sets an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tag", "UnityEngine/TextMesh", ParentName="[Inherited] TextMesh Set")]
	[System.Obsolete()]
	[VisualLogicBlockDescription("Sets tag (String) property of TextMesh")]
	public class TextMeshtagSet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;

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
				// Unity throws if the tag is not defined in the project's tag list, and the output
				// and trigger below are then skipped.
				b.tag = (string)tagIn.Value;
				TextMeshOut.Value = b;
				this.ActivateTrigger();
				return;
			}
		}
	}
}
