/*
 * Tests a collider's tag through Collider.CompareTag and branches on the outcome. In stores the
 * boolean in result and echoes the tag to tagOut. It then fires the no-argument trigger when the
 * tags match and FALSE otherwise. For example, a collider on an object tagged "Player" compared
 * with "Player" stores true and takes the no-argument trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CompareTag", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    [VisualLogicBlockDescription("Collider.CompareTag()\r\n\r\nInput parameters:\r\n - Collider Instance (Collider)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	[Obsolete]
	public class ColliderCompareTagDo : LogicBlock
	{
		public Variable ColliderIn;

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
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// A direct cast is used here, with no null check. An empty input reaches CompareTag as
			// null and throws, and a value of another type throws InvalidCastException, so neither
			// trigger fires.
			Collider collider = (Collider)this.ColliderIn.Value;
			this.result.Value = collider.CompareTag((string)this.tagIn.Value);
			this.tagOut.Value = this.tagIn.Value;
			// result is read back and unboxed to choose the branch, so the branch always agrees
			// with the value downstream blocks see.
			if ((bool)this.result.Value)
			{
				base.ActivateTrigger();
				return;
			}
			base.ActivateTrigger("FALSE");
		}

		public ColliderCompareTagDo()
		{
		}
	}
}
