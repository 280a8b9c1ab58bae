/*
 * Exposes Unity's SendMessage, with a method name, a value and SendMessageOptions, on a
 * WheelCollider as a visual logic block. In sends a missing collider to the Error trigger with a
 * fixed message. Otherwise it sends the message, copies every input to its matching output, stores
 * the collider in result and fires its unnamed trigger.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("SendMessage","UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
	[Obsolete]
	public class WheelColliderSendMessageDo : LogicBlock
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
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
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
			// The as cast turns an empty input, an object of another type or a destroyed collider
			// (through Unity's overloaded ==) into the null case below.
			var value = this.WheelColliderIn.Value as WheelCollider;
			if (value == null)
			{
				this.errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unlike BroadcastMessage, this looks only at the MonoBehaviours on the collider's own
			// game object. With RequireReceiver, Unity logs an error when none of them has the
			// method, and the steps below still run. A null options value throws when unboxed.
			value.SendMessage((string)this.methodNameIn.Value, (object)this.valueIn.Value, (SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = value;
			ActivateTrigger();
		}
	}
}
