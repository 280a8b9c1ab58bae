/*
 * Wraps Rigidbody.BroadcastMessage in a visual logic block, passing a method name, an argument and
 * SendMessageOptions, so the method is called on every script of the Rigidbody's game object and
 * its children. OnInitializeDefaultData registers the Exit and Error outputs. In, the entry point,
 * checks the Rigidbody, makes the call, echoes each input to its matching output and fires the
 * default trigger.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
	[Obsolete]
	[VisualLogicBlockDescription("Rigidbody.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	public class RigidbodyBroadcastMessageDo : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Reference,typeof(string),Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input,typeof(string),Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Reference,typeof(string),Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Input,typeof(object),Name = "parameter")]
		public Variable parameterIn;

		[Parameter(VariableType.Reference,typeof(object),Name = "parameter")]
		public Variable parameterOut;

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
			// The as cast turns a null, destroyed or non-Rigidbody input into null, which takes
			// the Error path.
			var _RigidbodyComponent = this.RigidbodyIn.Value as Rigidbody;
			if(_RigidbodyComponent == null)
			{
				this.errorMessage.Value = "Rigidbody Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// These casts are unguarded: a methodName that is not a string, or a null optionsIn,
			// throws here, and In has no catch.
			_RigidbodyComponent.BroadcastMessage((string)methodNameIn.Value ,(object)parameterIn.Value ,(SendMessageOptions)optionsIn.Value);
			// Outputs are set only after the call returns, so a throw leaves them as they were.
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.parameterOut.Value = this.parameterIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = _RigidbodyComponent;
			this.ActivateTrigger();
		}

	}
}
