/*
 * Copies the tag of an AudioSource input to tagOut and fires the plain trigger. A missing,
 * wrong-typed or destroyed source instead writes "AudioSource is NULL" and fires "Error". The
 * class carries the Obsolete attribute.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return tag (String) property of AudioSource")]
	[VisualLogicBlockAttribute("tag", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[Obsolete()]
	public class AudioSourcetagGet : LogicBlock
	{
		public Variable AudioSourceIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "tag")]
		public Variable tagOut;
		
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
			// Both an empty input and one of another type arrive here as null from the as cast.
			if (target == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Parsed as (target != null) == value with value true. Every call past the guard runs
			// this branch.
			if (target != null == value) {
				tagOut.Value = target.tag;
				ActivateTrigger();
			}
			
		}
	}
}
