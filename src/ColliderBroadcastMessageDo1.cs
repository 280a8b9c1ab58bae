/*
 * Exposes Collider.BroadcastMessage with only a method name and a parameter as a logic block. This
 * is the same call without options, which is the only change from the variant that exposes
 * SendMessageOptions. In turns a missing or destroyed collider into an error message plus the
 * Error trigger. On success it broadcasts to the collider's GameObject and its children, copies
 * both inputs through to outputs and the collider to result, then fires the no-argument trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[VisualLogicBlockDescription("Collider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Collider Instance (Collider)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	[Obsolete]
	public class ColliderBroadcastMessageDo1 : LogicBlock
	{
		public Variable ColliderIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Input, typeof(object), Name = "parameter")]
		public Variable parameterIn;

		[Parameter(VariableType.Output, typeof(object), Name = "parameter")]
		public Variable parameterOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// A null value, a non-Collider value and a destroyed collider all fail this check,
			// through as and Unity's == overload.
			Collider component = this.ColliderIn.Value as Collider;
			if (component == null)
			{
				this.errorMessage.Value = "Collider Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			component.BroadcastMessage((string)this.methodNameIn.Value, this.parameterIn.Value);
			// The outputs are written only after the broadcast returns, so a cast failure on
			// methodNameIn leaves them unchanged.
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.parameterOut.Value = this.parameterIn.Value;
			this.result.Value = component;
			base.ActivateTrigger();
		}

		public ColliderBroadcastMessageDo1()
		{
		}
	}
}
