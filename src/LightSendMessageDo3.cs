/*
 * Sends a Unity message with no argument but with explicit SendMessageOptions to the GameObject of
 * a Light. In, the entry trigger, checks LightIn and, when it is null or not a Light, sets
 * errorMessage and activates "Error". Otherwise it sends the message and copies methodName and
 * options to their outputs. It then sets result to the Light and activates the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Blocks for 'UnityEngine/Light'
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Light.SendMessage()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
	[Obsolete]
	public class LightSendMessageDo3 : LogicBlock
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

// options chooses whether a name that no script answers is logged as an error: RequireReceiver
// logs it, DontRequireReceiver stays silent. Unboxing throws if optionsIn is null.
light.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
methodNameOut.Value = methodNameIn.Value;
optionsOut.Value = optionsIn.Value;
// The outputs are filled only after the call, so a throw from SendMessage or the cast leaves them
// unchanged.
result.Value = light;
ActivateTrigger();
		}
	}
}
