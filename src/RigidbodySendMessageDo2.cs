/*
 * Calls a named method, with no argument, on scripts of a Rigidbody's own game object through
 * SendMessage. In writes errorMessage and fires Error when the Rigidbody input is missing.
 * Otherwise it sends the message, echoes methodName, sets result to the Rigidbody and fires the
 * default trigger.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[VisualLogicBlock("SendMessage", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
	[Obsolete]
	[VisualLogicBlockDescription("Rigidbody.SendMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	public class RigidbodySendMessageDo2 : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Reference,typeof(string),Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input,typeof(string),Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Reference,typeof(string),Name = "methodName")]
		public Variable methodNameOut;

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
				this.errorMessage.Value = "Rigidbody Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// A methodName that is not a string throws InvalidCastException here, after the
			// Rigidbody check has passed.
			_RigidbodyComponent.SendMessage((string)methodNameIn.Value );
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.result.Value = _RigidbodyComponent;
			// This trigger fires only on the success path; the Error path returns before reaching
			// it.
			this.ActivateTrigger();
		}

	}
}
