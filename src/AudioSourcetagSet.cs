/*
 * Sets the tag of an AudioSource input from tagIn, then passes the same instance to AudioSourceOut
 * and fires the plain trigger. A missing, wrong-typed or destroyed source sets the error text and
 * fires "Error". The class carries the Obsolete attribute.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete()]
	[VisualLogicBlockAttribute("tag", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Set")]
    [VisualLogicBlockDescriptionAttribute("Sets tag (String) property of AudioSource")]
	public class AudioSourcetagSet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.In, typeof(string), Name = "tag")]
		public Variable tagIn;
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
			// Unity's overloaded == also counts a destroyed component as null here.
			if (target == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Parsed as (target != null) == value, with value true, so this branch runs once the
			// guard passes.
			if (target != null == value) {
				// Unity throws when the string is not a tag defined in the project. In that case
				// AudioSourceOut keeps its previous value and no trigger fires.
				target.tag = (System.String)tagIn.Value;
				AudioSourceOut.Value = target;
				
				ActivateTrigger();
			}
			
		}
	}
}
