/*
 * Wraps Rigidbody.BroadcastMessage in a visual logic block, passing a method name and one
 * argument, so scripts on the Rigidbody's game object and all its children are reached. In, the
 * entry trigger, checks the Rigidbody, sends the message, copies methodName and parameter to their
 * outputs, stores the Rigidbody in result and fires the default trigger. If the Rigidbody is
 * missing, In writes errorMessage and fires Error instead.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
	[Obsolete]
	[VisualLogicBlockDescription("Rigidbody.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	public class RigidbodyBroadcastMessageDo1 : LogicBlock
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

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// A null, destroyed or wrong-typed input all become null through the as cast.
			var _RigidbodyComponent = this.RigidbodyIn.Value as Rigidbody;
			if(_RigidbodyComponent == null)
			{
				this.errorMessage.Value = "Rigidbody Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// A methodName that is not a string throws InvalidCastException here. The parameter is
			// passed as any object, null included.
			_RigidbodyComponent.BroadcastMessage((string)methodNameIn.Value ,(object)parameterIn.Value );
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.parameterOut.Value = this.parameterIn.Value;
			this.result.Value = _RigidbodyComponent;
			this.ActivateTrigger();
		}

	}
}
