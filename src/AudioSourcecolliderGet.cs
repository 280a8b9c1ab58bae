/*
 * Reads the collider property of an AudioSource input into colliderOut and fires the plain
 * trigger. A missing, wrong-typed or destroyed source instead writes "AudioSource is NULL" to
 * errorMessage and fires "Error". The class carries the Obsolete attribute.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("collider", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
    [VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of AudioSource")]
	[Obsolete()]
	public class AudioSourcecolliderGet : LogicBlock
	{
		public Variable AudioSourceIn;
		
		[Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
		public Variable colliderOut;
		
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
			// Unity's overloaded == also treats a destroyed component as null here.
			if (target == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// This parses as (target != null) == value. Past the guard, target is non-null and
			// value is true, so the branch runs on every call that gets here.
			if (target != null == value) {
				colliderOut.Value = target.collider;
				ActivateTrigger();
			}
			
		}
	}
}
