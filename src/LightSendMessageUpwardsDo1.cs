/*
 * Sends a Unity message with one argument from a Light's GameObject up through its ancestors,
 * using Unity's default options. In, the entry trigger, sets errorMessage and activates "Error"
 * when LightIn holds no Light. Otherwise it calls SendMessageUpwards and copies methodName and
 * value to their outputs. It then stores the Light in result and activates the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Blocks for 'UnityEngine/Light'
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Light.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
	[Obsolete]
	public class LightSendMessageUpwardsDo1 : LogicBlock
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

// With no options argument, Unity requires a receiver, so an unanswered name is logged as an
// error. value goes to each matching method on the GameObject and every ancestor.
light.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
methodNameOut.Value = methodNameIn.Value;
valueOut.Value = valueIn.Value;
// Set after the call, so result and the copied inputs change only when the message was sent.
result.Value = light;
ActivateTrigger();
		}
	}
}
