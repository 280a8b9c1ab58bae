/*
 * Sends a Unity message carrying one argument to the GameObject of a Light, without choosing
 * options. In, the entry trigger, sends "Error" after setting errorMessage when LightIn does not
 * hold a Light. Otherwise it calls SendMessage, copies methodName and value to their outputs,
 * stores the Light in result and activates the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Blocks for 'UnityEngine/Light'
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Light.SendMessage()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
	[Obsolete]
	public class LightSendMessageDo1 : LogicBlock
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

// Without an options argument, Unity treats the call as RequireReceiver, so a name that no script
// on the GameObject defines produces a logged error. value may be null and is passed on as it is.
light.SendMessage((string)methodNameIn.Value, valueIn.Value);
methodNameOut.Value = methodNameIn.Value;
valueOut.Value = valueIn.Value;
// SendMessage returns nothing, so result holds the Light that received the call.
result.Value = light;
ActivateTrigger();
		}
	}
}
