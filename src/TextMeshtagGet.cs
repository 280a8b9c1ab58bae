/*
 * Reads the tag of the GameObject behind a TextMesh into a string output. For a live TextMesh, In
 * writes the tag and continues. For a null, destroyed or mistyped input, it sets an error message
 * and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return tag (String) property of TextMesh")]
	[System.Obsolete()]
	[VisualLogicBlock("tag", "UnityEngine/TextMesh", ParentName="[Inherited] TextMesh Get")]
	public class TextMeshtagGet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut;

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
				// Component.tag returns the tag of the GameObject that the TextMesh is attached
				// to.
				tagOut.Value = b.tag;
				this.ActivateTrigger();
				return;
			}
		}
	}
}
