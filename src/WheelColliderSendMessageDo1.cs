/*
 * Exposes Unity's two-argument SendMessage on a WheelCollider as a visual logic block, with a
 * method name and a value but no options. In rejects a missing collider through Error, and
 * otherwise sends the message and copies both inputs to their outputs.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"WheelCollider.SendMessage()

Input parameters:
 - WheelCollider Instance (WheelCollider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[VisualLogicBlock("SendMessage","UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
	[Obsolete]
	public class WheelColliderSendMessageDo1 : LogicBlock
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
			// Only MonoBehaviours on the collider's own game object are searched, with Unity's
			// default RequireReceiver option; a null value is passed as the argument.
			value.SendMessage((string)this.methodNameIn.Value, (object)this.valueIn.Value);
			// These copies happen only after the call, so a cast failure above leaves the outputs
			// unchanged.
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.result.Value = value;
			ActivateTrigger();
		}
	}
}
