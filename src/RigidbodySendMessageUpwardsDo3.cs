/*
 * Wraps Rigidbody.SendMessageUpwards in a visual logic block, passing a method name and
 * SendMessageOptions, so scripts on the Rigidbody's game object and each ancestor are reached.
 * OnInitializeDefaultData registers Exit and Error. In checks the Rigidbody, sends the message,
 * echoes methodName and options to their outputs, stores the Rigidbody in result and fires the
 * default trigger.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
	[Obsolete]
	[VisualLogicBlockDescription("Rigidbody.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	public class RigidbodySendMessageUpwardsDo3 : LogicBlock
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
			// The as cast folds a null, destroyed or wrong-typed input into one null case that
			// ends at Error.
			if(_RigidbodyComponent == null)
			{
				this.errorMessage.Value = "Rigidbody Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Unboxing a null optionsIn throws NullReferenceException, and In does not catch it.
			_RigidbodyComponent.SendMessageUpwards((string)methodNameIn.Value ,(SendMessageOptions)optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = _RigidbodyComponent;
			this.ActivateTrigger();
		}

	}
}
