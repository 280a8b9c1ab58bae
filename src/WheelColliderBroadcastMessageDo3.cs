/*
 * Calls BroadcastMessage on the WheelCollider with a method name and SendMessageOptions taken from
 * the inputs. It then echoes both inputs to their outputs and puts the collider in result before
 * firing the success trigger. With no usable WheelCollider, it sets errorMessage and fires "Error"
 * without broadcasting. Each input and output pair shares a display name, and the direction of
 * each is declared by its own attribute.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("WheelCollider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
    public class WheelColliderBroadcastMessageDo3 : LogicBlock
    {
		public Variable WheelColliderIn;
		[ParameterAttribute(VariableType.Out, typeof(string), (string)null, (bool)false, false, Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.In, typeof(string), (string)null, (bool)false, false, Name = "methodName")]
		public Variable methodNameIn;
		[ParameterAttribute(VariableType.Out, typeof(string), (string)null, (bool)false, false, Name = "methodName")]
		public Variable methodNameOut;
		[ParameterAttribute(VariableType.In, typeof(SendMessageOptions), (string)null, (bool)false, false, Name = "options")]
		public Variable optionsIn;
		[ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), (string)null, (bool)false, false, Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// Receives the same WheelCollider that was broadcast from, not a return value, since
		/// BroadcastMessage returns void.
		/// </summary>
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			var WheelColliderInVarible = WheelColliderIn.Value as UnityEngine.WheelCollider;
			if (WheelColliderInVarible == null)
			{
				errorMessage.Value = "WheelCollider Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// BroadcastMessage invokes the named method on every MonoBehaviour of this game object
			// and its children; with SendMessageOptions.RequireReceiver, an error is logged if
			// none has it. A null optionsIn value throws NullReferenceException on unboxing, and
			// it is not caught here.
			WheelColliderInVarible.BroadcastMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			// The outputs pass the inputs through unchanged, letting later blocks reuse the same
			// method name and options.
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = WheelColliderInVarible;
			this.ActivateTrigger();
		}
	}
}
