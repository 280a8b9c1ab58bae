/*
 * Calls Rigidbody.SendMessage with a method name and SendMessageOptions but no value, so only
 * scripts on the Rigidbody's own game object are reached. OnInitializeDefaultData registers Exit
 * and Error. In checks the Rigidbody, sends the message, echoes methodName and options, stores the
 * Rigidbody in result and fires the default trigger.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[Obsolete]
	[VisualLogicBlockDescription("Rigidbody.SendMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
	public class RigidbodySendMessageDo3 : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Reference,typeof(string),Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input,typeof(string),Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Reference,typeof(string),Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Input,typeof(UnityEngine.SendMessageOptions),Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Reference,typeof(UnityEngine.SendMessageOptions),Name = "options")]
		public Variable optionsOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var _RigidbodyComponent = this.RigidbodyIn.Value as Rigidbody;
			// The as cast gives null for an unset, destroyed or non-Rigidbody input, and that case
			// stops at Error.
			if(_RigidbodyComponent == null)
			{
				this.errorMessage.Value = "Rigidbody Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Unboxing a null optionsIn throws NullReferenceException here, and In has no catch
			// around the call.
			_RigidbodyComponent.SendMessage((string)methodNameIn.Value ,(SendMessageOptions)optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = _RigidbodyComponent;
			this.ActivateTrigger();
		}

	}
}
