/*
 * Wraps Rigidbody.SendMessageUpwards in a visual logic block, passing a method name and one value,
 * so scripts on the Rigidbody's game object and each of its ancestors are reached. In checks the
 * Rigidbody, sends the message, copies methodName and value to their outputs, puts the Rigidbody
 * in result and fires the default trigger. A missing Rigidbody writes errorMessage and fires Error
 * instead.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
	[Obsolete]
	[VisualLogicBlockDescription("Rigidbody.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	public class RigidbodySendMessageUpwardsDo1 : LogicBlock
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

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// A null, destroyed or non-Rigidbody input becomes null through the as cast.
			var _RigidbodyComponent = this.RigidbodyIn.Value as Rigidbody;
			if(_RigidbodyComponent == null)
			{
				this.errorMessage.Value = "Rigidbody Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			_RigidbodyComponent.SendMessageUpwards((string)methodNameIn.Value ,(object)valueIn.Value);
			// These echoes run only after the upward send returns, so a throw leaves the outputs
			// unchanged.
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.result.Value = _RigidbodyComponent;
			this.ActivateTrigger();
		}

	}
}
