/*
 * Reads the gameObject property of a TextMesh for a logic graph. When the input is a live
 * TextMesh, In writes the property to the output and continues. Otherwise it sets an error message
 * and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("gameObject", "UnityEngine/TextMesh", ParentName="[Inherited] TextMesh Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of TextMesh")]
	[System.Obsolete()]
	public class TextMeshgameObjectGet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Output, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut;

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
			// c is always true, so this branch runs exactly when the cast gave null, and the next
			// branch covers every other case.
			if (t1 != c)
			{
				errorMessage.Value = "TextMesh is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			if (t1 == c)
			{
				gameobjectOut.Value = b.gameObject;
				this.ActivateTrigger();
				return;
			}
		}
	}
}
