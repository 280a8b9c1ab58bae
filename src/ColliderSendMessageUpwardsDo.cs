/*
 * Exposes Collider.SendMessageUpwards, with a method name, a value and SendMessageOptions, as a
 * logic block. In sends a missing or destroyed collider to the Error trigger with a message.
 * Otherwise it sends the message to the collider's GameObject and then each of its ancestors,
 * copies the three inputs to their outputs and the collider to result, and fires the no-argument
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    [VisualLogicBlockDescription("Collider.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Collider Instance (Collider)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[Obsolete]
	public class ColliderSendMessageUpwardsDo : LogicBlock
	{
		public Variable ColliderIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;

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
			// The as cast yields null for an empty or non-Collider value, and Unity's == also
			// treats a destroyed collider as null. Each of these cases takes the Error branch.
			Collider component = this.ColliderIn.Value as Collider;
			if (component == null)
			{
				this.errorMessage.Value = "Collider Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// Both casts run before the call. A non-string method name or an unboxable options
			// value throws, and in that case no output is written and no trigger fires.
			component.SendMessageUpwards((string)this.methodNameIn.Value, this.valueIn.Value, (SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = component;
			base.ActivateTrigger();
		}

		public ColliderSendMessageUpwardsDo()
		{
		}
	}
}
