/*
 * Writes a HideFlags value onto an AudioSource input, then passes the same instance to
 * AudioSourceOut and fires the plain trigger. A missing, wrong-typed or destroyed source sets the
 * error text and fires "Error" without touching either.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete()]
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Set")]
    [VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of AudioSource")]
	public class AudioSourcehideFlagsSet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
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
			// Unity's == counts a destroyed component as null, so a destroyed source lands here as
			// well.
			if (target == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Parsed as (target != null) == value, with value true. Any call that passed the guard
			// enters this branch.
			if (target != null == value) {
				// Unboxing requires a boxed HideFlags or its underlying int; a null value throws
				// NullReferenceException, and the output and trigger are skipped.
				target.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				AudioSourceOut.Value = target;
				
				ActivateTrigger();
			}
			
		}
	}
}
