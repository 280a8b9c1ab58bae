/*
 * Wraps Rigidbody.CompareTag as a visual logic block that checks the tag of the rigidbody's game
 * object against an input string and branches on the answer. In stores the boolean in result,
 * copies the tag to tagOut, then fires the no-argument trigger on a match or FALSE otherwise.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CompareTag", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
	[VisualLogicBlockDescription(@"Rigidbody.CompareTag()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[System.ObsoleteAttribute]
	public class RigidbodyCompareTagDo : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(String), Name = "tag")]
		public Variable tagIn;

		[Parameter(VariableType.Output, typeof(String), Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// TRUE and FALSE are the outputs this block exposes; In names only FALSE when it
			// fires.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger()]
		public void In()
		{
			// The direct cast requires the input to hold a Rigidbody, and this block registers no
			// Error output.
			Rigidbody rigidbody = (Rigidbody) RigidbodyIn.Value;
			result.Value = rigidbody.CompareTag((String)tagIn.Value);
			tagOut.Value = tagIn.Value;
			// Reads back the boxed bool just stored. For example, tag "Player" on an object tagged
			// "Player" stores true and takes the no-argument trigger.
			if ((bool) result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
