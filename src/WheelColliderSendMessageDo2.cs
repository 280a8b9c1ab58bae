/*
 * Exposes Unity's one-argument SendMessage on a WheelCollider as a visual logic block. In sends a
 * missing collider to the Error trigger. Otherwise it calls the named method with no argument on
 * the collider's game object, echoes methodName and stores the collider in result.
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

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlock("SendMessage","UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
	public class WheelColliderSendMessageDo2 : LogicBlock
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
			// Only components on the collider's own game object are searched, with Unity's default
			// RequireReceiver option. A methodName that is not a string throws here, so no output
			// is written and no trigger fires.
			value.SendMessage((string)this.methodNameIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.result.Value = value;
			ActivateTrigger();
		}
	}
}
