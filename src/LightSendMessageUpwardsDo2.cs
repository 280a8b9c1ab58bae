/*
 * Sends an argument-less Unity message from a Light's GameObject up through its parents. In, the
 * entry trigger, writes errorMessage and activates "Error" when LightIn does not hold a Light.
 * Otherwise it calls SendMessageUpwards by name and copies methodName to methodNameOut. It then
 * stores the Light in result and activates the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Blocks for 'UnityEngine/Light'
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Light.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
	[Obsolete]
	public class LightSendMessageUpwardsDo2 : LogicBlock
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

// Matching methods on the GameObject and on each ancestor are called with no argument, and Unity
// requires at least one receiver.
light.SendMessageUpwards((string)methodNameIn.Value);
methodNameOut.Value = methodNameIn.Value;
result.Value = light;
ActivateTrigger();
		}
	}
}
