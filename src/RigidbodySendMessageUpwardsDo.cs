/*
 * Wraps Rigidbody.SendMessageUpwards. It asks Unity to call the method named methodName on every
 * MonoBehaviour of the rigidbody's game object and each of its ancestors, passing value as the
 * argument. The options value decides whether a missing receiver is reported. A missing Rigidbody
 * input sets errorMessage and fires Error. Otherwise the call runs, the three inputs are copied to
 * their outputs, result is set to the rigidbody itself, and the no-argument trigger fires.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
	[VisualLogicBlockDescription(@"Rigidbody.SendMessageUpwards()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[System.ObsoleteAttribute]
	public class RigidbodySendMessageUpwardsDo : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(String), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(String), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;

		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			// A null value, a value of another type and a destroyed Rigidbody all become null
			// here.
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The receivers run during this call, before any output is written. With
			// RequireReceiver, Unity logs an error when no method of that name is found; with
			// DontRequireReceiver, it stays silent.
			rigidbody.SendMessageUpwards((String)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// The call returns nothing, so result carries the rigidbody forward for chaining into
			// later blocks.
			result.Value = rigidbody;
			// Reached only after the message has been delivered and the outputs written.
			ActivateTrigger();
		}
	}
}
