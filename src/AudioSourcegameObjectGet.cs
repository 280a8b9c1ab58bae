/*
 * Reads the gameObject property of an AudioSource input into gameobjectOut and fires the plain
 * trigger. A missing, wrong-typed or destroyed source instead writes "AudioSource is NULL" to
 * errorMessage and fires "Error". The class carries the Obsolete attribute.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of AudioSource")]
	[Obsolete()]
	[VisualLogicBlockAttribute("gameObject", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	public class AudioSourcegameObjectGet : LogicBlock
	{
		public Variable AudioSourceIn;
		
		[Parameter(VariableType.Out, typeof(UnityEngine.GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
		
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
			// The as cast above maps a value of another type to null, so it is reported the same
			// way as an empty input.
			if (target == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Parsed as (target != null) == value, with value true. Any call past the guard enters
			// this branch.
			if (target != null == value) {
				gameobjectOut.Value = target.gameObject;
				ActivateTrigger();
			}
			
		}
	}
}
