/*
 * Exposes Unity's one-argument SendMessageUpwards on a WheelCollider as a visual logic block. In
 * sends a missing collider to the Error trigger. Otherwise it calls the named method with no
 * argument up the hierarchy, echoes methodName and stores the collider in result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription(@"WheelCollider.SendMessageUpwards()

Input parameters:
 - WheelCollider Instance (WheelCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlock("SendMessageUpwards","UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
	public class WheelColliderSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable WheelColliderIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var value = this.WheelColliderIn.Value as WheelCollider;
			if (value == null)
			{
				this.errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The method is invoked on the collider's game object and every ancestor, with Unity's
			// default RequireReceiver option. A methodName input that is not a string throws
			// InvalidCastException here, before any output or trigger.
			value.SendMessageUpwards((string)this.methodNameIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.result.Value = value;
			ActivateTrigger();
		}
	}
}
