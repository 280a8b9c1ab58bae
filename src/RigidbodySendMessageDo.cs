/*
 * Wraps Rigidbody.SendMessage in a visual logic block, passing a method name, a value and
 * SendMessageOptions. The message goes only to scripts on the Rigidbody's own game object. The
 * host registers Exit and Error through OnInitializeDefaultData and enters through In, which
 * checks the Rigidbody, makes the call, echoes the three inputs to their outputs, stores the
 * Rigidbody in result and fires the default trigger.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[VisualLogicBlock("SendMessage", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
	[Obsolete]
	[VisualLogicBlockDescription("Rigidbody.SendMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	public class RigidbodySendMessageDo : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Reference,typeof(string),Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input,typeof(string),Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Reference,typeof(string),Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Input,typeof(object),Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Reference,typeof(object),Name = "value")]
		public Variable valueOut;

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
			if(_RigidbodyComponent == null)
			{
				// This fixed text is the only write to errorMessage, and no other output is
				// touched on this path.
				this.errorMessage.Value = "Rigidbody Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Receivers run synchronously inside this call, before any output below is written.
			_RigidbodyComponent.SendMessage((string)methodNameIn.Value ,(object)valueIn.Value ,(SendMessageOptions)optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = _RigidbodyComponent;
			this.ActivateTrigger();
		}

	}
}
