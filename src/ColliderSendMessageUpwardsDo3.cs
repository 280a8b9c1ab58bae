/*
 * Exposes Collider.SendMessageUpwards with a method name and SendMessageOptions but no value, as a
 * logic block. In rejects a missing or destroyed collider with an error message and the Error
 * trigger. Otherwise it sends the message to the collider's GameObject and its ancestors, mirrors
 * the method name and options to their outputs, stores the collider in result, and fires the
 * no-argument trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    [VisualLogicBlockDescription("Collider.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Collider Instance (Collider)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[Obsolete]
	public class ColliderSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable ColliderIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Through as and Unity's overloaded ==, null, wrong-typed and destroyed inputs all
			// take the Error branch.
			Collider component = this.ColliderIn.Value as Collider;
			if (component == null)
			{
				this.errorMessage.Value = "Collider Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// Unboxing optionsIn throws for null or for a value that is not SendMessageOptions.
			// That happens before the call, so no output changes.
			component.SendMessageUpwards((string)this.methodNameIn.Value, (SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = component;
			base.ActivateTrigger();
		}

		public ColliderSendMessageUpwardsDo3()
		{
		}
	}
}
