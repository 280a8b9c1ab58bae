/*
 * Assigns the hideFlags property of a TextMesh from a graph input. In validates the instance,
 * writes the flags, passes the same TextMesh on through TextMeshOut and continues. If the instance
 * is missing, it sets an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hideFlags", "UnityEngine/TextMesh", ParentName="[Inherited] TextMesh Set")]
	[System.Obsolete()]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of TextMesh")]
	public class TextMeshhideFlagsSet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;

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
				// The cast unboxes the input, which must hold a HideFlags value, and later blocks
				// receive the instance with the flags already updated.
				b.hideFlags = (HideFlags)hideFlagsIn.Value;
				TextMeshOut.Value = b;
				this.ActivateTrigger();
				return;
			}
		}
	}
}
