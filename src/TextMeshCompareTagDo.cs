/*
 * Wraps TextMesh.CompareTag as a branching logic block. In casts the instance input, compares its
 * tag with the tag input, then stores the boolean result and a copy of the tag. It then fires one
 * of two triggers depending on that result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CompareTag", "UnityEngine/TextMesh", ParentName="[Inherited] TextMesh Do")]
	[System.Obsolete()]
	[VisualLogicBlockDescription(@"TextMesh.CompareTag()

Input parameters:
 - TextMesh Instance (TextMesh)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	public class TextMeshCompareTagDo : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;

		[Parameter(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger()]
		public void In()
		{
			var a = (TextMesh)TextMeshIn.Value;
			result.Value = a.CompareTag((string)tagIn.Value);
			tagOut.Value = tagIn.Value;
			// Both outputs are written before any trigger fires, so blocks on either branch read
			// the values from this run.
			if ((bool)result.Value)
			{
				this.ActivateTrigger();
				return;
			}
			this.ActivateTrigger("FALSE");
		}
	}
}
