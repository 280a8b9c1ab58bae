/*
 * Wraps Rigidbody.BroadcastMessage in a visual logic block, passing a method name and
 * SendMessageOptions but no argument, so scripts on the Rigidbody's game object and its children
 * are reached. OnInitializeDefaultData registers Exit and Error. In checks the Rigidbody, sends
 * the message, echoes methodName and options, puts the Rigidbody in result and fires the default
 * trigger.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
	[Obsolete]
	[VisualLogicBlockDescription("Rigidbody.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	public class RigidbodyBroadcastMessageDo3 : LogicBlock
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
			// The as cast maps a null, destroyed or non-Rigidbody input to null, which sends
			// control to Error.
			var _RigidbodyComponent = this.RigidbodyIn.Value as Rigidbody;
			if(_RigidbodyComponent == null)
			{
				this.errorMessage.Value = "Rigidbody Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// optionsIn must hold a boxed SendMessageOptions. Unboxing null throws
			// NullReferenceException, and In does not catch it.
			_RigidbodyComponent.BroadcastMessage((string)methodNameIn.Value ,(SendMessageOptions)optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = _RigidbodyComponent;
			this.ActivateTrigger();
		}

	}
}
