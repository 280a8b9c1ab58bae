/*
 * Exposes Collider.SendMessage with a method name and a value but no options, as a logic block. A
 * collider that is missing, destroyed or of another type yields an error message and the Error
 * trigger. Otherwise the message goes to the collider's GameObject only. Both inputs are mirrored
 * to their outputs, the collider is stored in result, and the no-argument trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    [VisualLogicBlockDescription("Collider.SendMessage()\r\n\r\nInput parameters:\r\n - Collider Instance (Collider)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[Obsolete]
	public class ColliderSendMessageDo1 : LogicBlock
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

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Null, non-Collider and destroyed values all fail this test through as and Unity's ==
			// overload.
			Collider component = this.ColliderIn.Value as Collider;
			if (component == null)
			{
				this.errorMessage.Value = "Collider Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			component.SendMessage((string)this.methodNameIn.Value, this.valueIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			// valueOut receives the same object reference as valueIn, not a copy.
			this.valueOut.Value = this.valueIn.Value;
			this.result.Value = component;
			base.ActivateTrigger();
		}

		public ColliderSendMessageDo1()
		{
		}
	}
}
