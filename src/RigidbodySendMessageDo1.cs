/*
 * Calls Rigidbody.SendMessage with a method name and one value, reaching only scripts on the
 * Rigidbody's own game object. In rejects a missing Rigidbody by writing errorMessage and firing
 * Error. Otherwise it sends the message, copies methodName and value to their outputs, puts the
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
	[VisualLogicBlockDescription("Rigidbody.SendMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	public class RigidbodySendMessageDo1 : LogicBlock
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
			// A null, destroyed or wrong-typed input becomes null via the as cast and ends at
			// Error.
			var _RigidbodyComponent = this.RigidbodyIn.Value as Rigidbody;
			if(_RigidbodyComponent == null)
			{
				this.errorMessage.Value = "Rigidbody Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Only methodName is cast to a specific type; valueIn goes through as any object,
			// including null.
			_RigidbodyComponent.SendMessage((string)methodNameIn.Value ,(object)valueIn.Value );
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.result.Value = _RigidbodyComponent;
			this.ActivateTrigger();
		}

	}
}
