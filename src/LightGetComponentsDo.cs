/*
 * Collects every component of a chosen Type from the GameObject that a Light is attached to. In,
 * the entry trigger, first checks LightIn; a missing value sets errorMessage and activates
 * "Error". Otherwise it stores the Component array in result and copies typeIn to typeOut before
 * activating the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Blocks for 'UnityEngine/Light'
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Light.GetComponents()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
	[VisualLogicBlock("GetComponents", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
	[Obsolete]
	public class LightGetComponentsDo : LogicBlock
	{

		public Variable LightIn;
		[Parameter((VariableType)2, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter((VariableType)1, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter((VariableType)2, typeof(Type), Name = "type")]
		public Variable typeOut;
		[Parameter((VariableType)2, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	

		[EntryTrigger]
		public void In()
		{
			// "as" turns both null and a value of another type into null, so either one takes the
			// error path below.
			Light light = LightIn.Value as Light;
			if(light==null)
			{
				this.errorMessage.Value = "Light Instance is NULL";
				ActivateTrigger("Error");
				// Returning here leaves result and typeOut holding whatever they held from an
				// earlier run.
				return;
			}

result.Value = light.GetComponents((Type)typeIn.Value);
typeOut.Value = typeIn.Value;
ActivateTrigger();
		}
	}
}
