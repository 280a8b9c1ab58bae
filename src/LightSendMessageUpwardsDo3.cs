/*
 * Sends an argument-less Unity message with explicit SendMessageOptions from a Light's GameObject
 * up to its ancestors. In, the entry trigger, checks LightIn; a null or non-Light value sets
 * errorMessage, activates "Error" and returns before any output changes. Otherwise it sends the
 * message and copies methodName and options to their outputs. It then stores the Light in result
 * and activates the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Blocks for 'UnityEngine/Light'
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Light.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
	[Obsolete]
	public class LightSendMessageUpwardsDo3 : LogicBlock
	{

		public Variable LightIn;
		[Parameter((VariableType)2, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter((VariableType)1, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter((VariableType)2, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter((VariableType)1, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter((VariableType)2, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	

		[EntryTrigger]
		public void In()
		{
			Light light = LightIn.Value as Light;
			if(light==null)
			{
				this.errorMessage.Value = "Light Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

// DontRequireReceiver keeps Unity quiet when neither the GameObject nor any ancestor has the
// method, while RequireReceiver logs an error. Unboxing a null optionsIn throws.
light.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
methodNameOut.Value = methodNameIn.Value;
optionsOut.Value = optionsIn.Value;
// SendMessageUpwards has no return value, so result carries the Light forward.
result.Value = light;
ActivateTrigger();
		}
	}
}
