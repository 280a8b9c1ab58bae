/*
 * Copies the name of an AudioSource input to nameOut and fires the plain trigger. A missing,
 * wrong-typed or destroyed source instead writes "AudioSource is NULL" and fires "Error". The
 * class carries the Obsolete attribute.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return name (String) property of AudioSource")]
	[VisualLogicBlockAttribute("name", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[Obsolete()]
	public class AudioSourcenameGet : LogicBlock
	{
		public Variable AudioSourceIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool value = true;
			
			UnityEngine.AudioSource target = AudioSourceIn.Value as UnityEngine.AudioSource;
			// Unity's overloaded == makes a destroyed component compare equal to null here.
			if (target == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Parsed as (target != null) == value with value true. Every call past the guard runs
			// this branch.
			if (target != null == value) {
				nameOut.Value = target.name;
				ActivateTrigger();
			}
			
		}
	}
}
