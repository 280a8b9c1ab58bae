/*
 * Exposes the SendMessage overload that takes a method name and SendMessageOptions but no
 * argument, on a WheelCollider, as a visual logic block. In sends a missing collider to Error.
 * Otherwise it sends the message, copies methodName and options to their outputs and stores the
 * collider in result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription(@"WheelCollider.SendMessage()

Input parameters:
 - WheelCollider Instance (WheelCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("SendMessage","UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
	public class WheelColliderSendMessageDo3 : LogicBlock
	{
		public Variable WheelColliderIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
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
			// The as cast plus Unity's overloaded == route empty inputs, objects of other types
			// and destroyed colliders into the Error branch.
			var value = this.WheelColliderIn.Value as WheelCollider;
			if (value == null)
			{
				this.errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// DontRequireReceiver lets a missing receiver pass silently, while RequireReceiver
			// makes Unity log an error. A null options input throws on unboxing before any output
			// is written.
			value.SendMessage((string)this.methodNameIn.Value, (SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = value;
			ActivateTrigger();
		}
	}
}
