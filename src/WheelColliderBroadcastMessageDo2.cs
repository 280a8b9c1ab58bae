/*
 * Exposes Unity's one-argument BroadcastMessage on a WheelCollider as a visual logic block. In
 * rejects a missing collider through the Error trigger. Otherwise it broadcasts the named method
 * with no argument, echoes methodName and stores the collider in result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"WheelCollider.BroadcastMessage()

Input parameters:
 - WheelCollider Instance (WheelCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlock("BroadcastMessage","UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
	[Obsolete]
	public class WheelColliderBroadcastMessageDo2 : LogicBlock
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
			// The named method is invoked on every MonoBehaviour in the collider's game object and
			// its descendants, with Unity's default RequireReceiver option. A methodName input
			// that is not a string throws InvalidCastException here, before any output is written.
			value.BroadcastMessage((string)this.methodNameIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.result.Value = value;
			ActivateTrigger();
		}
	}
}
