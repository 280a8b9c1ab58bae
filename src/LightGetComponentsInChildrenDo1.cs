/*
 * Gathers components of a given Type from a Light's GameObject and, through Unity's
 * GetComponentsInChildren, from its descendants. In, the entry trigger, checks LightIn first; a
 * null or non-Light value writes errorMessage and activates "Error". Otherwise it fills result and
 * copies both inputs, t and includeInactive, to their outputs. It then activates the default
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Blocks for 'UnityEngine/Light'
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Light.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
	[Obsolete]
	public class LightGetComponentsInChildrenDo1 : LogicBlock
	{

		public Variable LightIn;
		[Parameter((VariableType)2, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter((VariableType)1, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter((VariableType)2, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter((VariableType)1, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter((VariableType)2, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;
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
			// "as" yields null for a missing value and for a value that is not a Light, so both
			// end on the "Error" trigger.
			Light light = LightIn.Value as Light;
			if(light==null)
			{
				this.errorMessage.Value = "Light Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

// includeInactive decides whether inactive descendants are searched too. The (bool) unboxing
// throws if includeInactiveIn holds null or a non-bool value.
result.Value = light.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
tOut.Value = tIn.Value;
includeInactiveOut.Value = includeInactiveIn.Value;
ActivateTrigger();
		}
	}
}
