/*
 * Exposes Unity's two-argument BroadcastMessage on a WheelCollider as a visual logic block, with a
 * method name and an argument but no options port. In sends a missing collider to the Error
 * trigger, and otherwise broadcasts and copies its inputs to the matching outputs.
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
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[VisualLogicBlock("BroadcastMessage","UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
	[Obsolete]
	public class WheelColliderBroadcastMessageDo1 : LogicBlock
	{
		public Variable WheelColliderIn;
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
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// Null inputs, objects that are not WheelColliders and destroyed colliders all fail
			// this check and fire Error with errorMessage set.
			var value = this.WheelColliderIn.Value as WheelCollider;
			if (value == null)
			{
				this.errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Receivers are searched on the game object and all its children, using Unity's
			// default RequireReceiver option; a null parameter is passed through as the argument.
			value.BroadcastMessage((string)this.methodNameIn.Value, (object)this.parameterIn.Value);
			// Outputs are set only after the call, so a failed cast above leaves them holding
			// their earlier values.
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.parameterOut.Value = this.parameterIn.Value;
			this.result.Value = value;
			ActivateTrigger();
		}
	}
}
