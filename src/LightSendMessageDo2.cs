/*
 * Sends a Unity message with no argument to the GameObject of a Light. In, the entry trigger,
 * activates "Error" after setting errorMessage when LightIn holds no Light. Otherwise it calls
 * SendMessage by name, copies methodName to methodNameOut, stores the Light in result and
 * activates the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Blocks for 'UnityEngine/Light'
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Light.SendMessage()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
	[Obsolete]
	public class LightSendMessageDo2 : LogicBlock
	{

		public Variable LightIn;
		[Parameter((VariableType)2, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter((VariableType)1, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter((VariableType)2, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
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

// Matching methods on every MonoBehaviour of the GameObject are called without an argument. Unity
// requires at least one receiver in this overload.
light.SendMessage((string)methodNameIn.Value);
methodNameOut.Value = methodNameIn.Value;
result.Value = light;
ActivateTrigger();
		}
	}
}
