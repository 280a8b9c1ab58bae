/*
 * Sends a Unity message with an argument and explicit SendMessageOptions from a Light's GameObject
 * up through its parents. In, the entry trigger, checks LightIn first; a null or non-Light value
 * sets errorMessage, activates "Error" and stops. Otherwise it calls SendMessageUpwards and copies
 * methodName, value and options to their outputs. It then stores the Light in result and activates
 * the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Blocks for 'UnityEngine/Light'
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Light.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
	[Obsolete]
	public class LightSendMessageUpwardsDo : LogicBlock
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
			// Both a missing value and one of another type end up null after "as", so both reach
			// the error path.
			Light light = LightIn.Value as Light;
			if(light==null)
			{
				this.errorMessage.Value = "Light Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

// SendMessageUpwards calls the named method on scripts of the Light's GameObject and then on those
// of each ancestor up to the root, passing value each time. The options unboxing throws on a null
// optionsIn.
light.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
methodNameOut.Value = methodNameIn.Value;
valueOut.Value = valueIn.Value;
optionsOut.Value = optionsIn.Value;
// result holds the Light because SendMessageUpwards returns nothing.
result.Value = light;
ActivateTrigger();
		}
	}
}
