/*
 * Sends a Unity message with one argument and explicit SendMessageOptions to the GameObject of a
 * Light. In, the entry trigger, checks LightIn first. A missing or non-Light value sets
 * errorMessage, activates "Error" and returns before any output is written. Otherwise it sends the
 * message and copies methodName, value and options to their outputs. It then sets result to the
 * Light itself and activates the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Blocks for 'UnityEngine/Light'
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Light.SendMessage()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
	[Obsolete]
	public class LightSendMessageDo : LogicBlock
	{

		public Variable LightIn;
		[Parameter((VariableType)2, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter((VariableType)1, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter((VariableType)2, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter((VariableType)1, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter((VariableType)2, typeof(object), Name = "value")]
		public Variable valueOut;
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
			// A null input and an input of the wrong type both become null here, so one check
			// covers both.
			Light light = LightIn.Value as Light;
			if(light==null)
			{
				this.errorMessage.Value = "Light Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

// SendMessage calls the named method on every MonoBehaviour on the Light's GameObject and passes
// value to it. With RequireReceiver, Unity logs an error when no script has such a method. The
// (SendMessageOptions) unboxing throws if optionsIn is null.
light.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
methodNameOut.Value = methodNameIn.Value;
valueOut.Value = valueIn.Value;
optionsOut.Value = optionsIn.Value;
// result receives the Light, not a return value, since SendMessage returns nothing.
result.Value = light;
ActivateTrigger();
		}
	}
}
