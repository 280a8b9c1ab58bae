/*
 * Exposes Unity's BroadcastMessage, with a method name, an argument and SendMessageOptions, on a
 * WheelCollider as a visual logic block. OnInitializeDefaultData registers the Exit and Error
 * triggers. In checks the collider and takes the Error path with a fixed message when it is
 * missing. Otherwise it broadcasts, copies every input to its matching output, stores the collider
 * in result and fires its unnamed trigger.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("BroadcastMessage","UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
	[Obsolete]
	public class WheelColliderBroadcastMessageDo : LogicBlock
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
			// The as cast gives null for an empty input or for any object that is not a
			// WheelCollider, and Unity's overloaded == also treats a destroyed collider as null,
			// so all three cases reach Error.
			var value = this.WheelColliderIn.Value as WheelCollider;
			if (value == null)
			{
				this.errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity calls the method on every MonoBehaviour of the collider's game object and its
			// children. A null options value throws when unboxed to the enum, so then no output is
			// written and no trigger fires.
			value.BroadcastMessage((string)this.methodNameIn.Value, (object)this.parameterIn.Value, (SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.parameterOut.Value = this.parameterIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = value;
			ActivateTrigger();
		}
	}
}
