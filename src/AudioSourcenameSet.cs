/*
 * Sets the name of an AudioSource input from nameIn, then passes the same instance to
 * AudioSourceOut and fires the plain trigger. A missing, wrong-typed or destroyed source sets the
 * error text and fires "Error". The class carries the Obsolete attribute.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete()]
	[VisualLogicBlockAttribute("name", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Set")]
    [VisualLogicBlockDescriptionAttribute("Sets name (String) property of AudioSource")]
	public class AudioSourcenameSet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;
		public Variable AudioSourceOut;
		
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
			// The as cast turns a value of another type into null, which is reported here.
			if (target == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Parsed as (target != null) == value, with value true, so this branch runs whenever
			// the guard passes.
			if (target != null == value) {
				// The string cast throws InvalidCastException for a non-string value, and a null
				// value passes through. Either way, AudioSourceOut is written only after the name
				// is assigned.
				target.name = (System.String)nameIn.Value;
				AudioSourceOut.Value = target;
				
				ActivateTrigger();
			}
			
		}
	}
}
