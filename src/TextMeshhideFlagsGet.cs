/*
 * Reads the hideFlags property of a TextMesh into an output for a logic graph. When the input
 * holds no usable TextMesh, In reports an error through the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of TextMesh")]
	[System.Obsolete()]
	[VisualLogicBlock("hideFlags", "UnityEngine/TextMesh", ParentName="[Inherited] TextMesh Get")]
	public class TextMeshhideFlagsGet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;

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
				// HideFlags is an enum, so the Variable receives a boxed value that setter blocks
				// can unbox again with a cast.
				hideflagsOut.Value = b.hideFlags;
				this.ActivateTrigger();
				return;
			}
		}
	}
}
