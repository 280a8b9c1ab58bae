/*
 * Exposes GetComponents with a runtime Type on an AudioListener as a block: In checks the listener
 * input, sends a missing one to the Error trigger with a message, and otherwise stores the found
 * components, mirrors the type and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponents", "UnityEngine/AudioListener",
		ParentName = "[Inherited] AudioListener Do")]
	[Obsolete]
	[VisualLogicBlockDescription(@"AudioListener.GetComponents()

Input parameters:
 - AudioListener Instance (AudioListener)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	public class AudioListenerGetComponentsDo : LogicBlock
	{
		public Variable AudioListenerIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// as yields null for a missing or non-listener value, and Unity's overloaded == also
			// treats a destroyed listener as null, so all three reach the Error path.
			var instance = AudioListenerIn.Value as AudioListener;
			if (instance == null)
			{
				errorMessage.Value = "AudioListener Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = instance.GetComponents((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	} // end of class AudioListenerGetComponentsDo

} // end of namespace
