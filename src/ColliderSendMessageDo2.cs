/*
 * Exposes the simplest Collider.SendMessage overload, which takes only a method name, as a logic
 * block. In sends the Error trigger with a message when ColliderIn holds no live Collider.
 * Otherwise it sends the message to the collider's GameObject, echoes the method name, stores the
 * collider in result, and fires the no-argument trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    [VisualLogicBlockDescription("Collider.SendMessage()\r\n\r\nInput parameters:\r\n - Collider Instance (Collider)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[Obsolete]
	public class ColliderSendMessageDo2 : LogicBlock
	{
		public Variable ColliderIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Empty, wrong-typed and destroyed inputs all become null here or compare equal to
			// null, so each of them takes the Error branch.
			Collider component = this.ColliderIn.Value as Collider;
			if (component == null)
			{
				this.errorMessage.Value = "Collider Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// Casting methodNameIn to string throws InvalidCastException for non-string values. In
			// that case methodNameOut and result keep their earlier values.
			component.SendMessage((string)this.methodNameIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.result.Value = component;
			base.ActivateTrigger();
		}

		public ColliderSendMessageDo2()
		{
		}
	}
}
