/*
 * Exposes Unity's two-argument SendMessageUpwards on a WheelCollider as a visual logic block, with
 * a method name and a value but no options. In rejects a missing collider through Error, and
 * otherwise sends the message and copies both inputs to their outputs.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"WheelCollider.SendMessageUpwards()

Input parameters:
 - WheelCollider Instance (WheelCollider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[VisualLogicBlock("SendMessageUpwards","UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
	[Obsolete]
	public class WheelColliderSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable WheelColliderIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, typeof(object), Name = "value")]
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
			// Null inputs, objects of other types and destroyed colliders all take this branch.
			var value = this.WheelColliderIn.Value as WheelCollider;
			if (value == null)
			{
				this.errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Receivers are searched on the collider's game object and all its ancestors, with
			// Unity's default RequireReceiver option; a null value is passed as the argument.
			value.SendMessageUpwards((string)this.methodNameIn.Value, (object)this.valueIn.Value);
			// These copies run only after the call, so a failed cast above leaves the outputs
			// holding their previous values.
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.result.Value = value;
			ActivateTrigger();
		}
	}
}
