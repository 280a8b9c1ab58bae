/*
 * Reads the hingeJoint property of an AudioSource input into hingejointOut and fires the plain
 * trigger. A missing, wrong-typed or destroyed source instead writes "AudioSource is NULL" to
 * errorMessage and fires "Error". The class carries the Obsolete attribute.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete()]
	[VisualLogicBlockAttribute("hingeJoint", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
    [VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of AudioSource")]
	public class AudioSourcehingeJointGet : LogicBlock
	{
		public Variable AudioSourceIn;
		
		[Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;
		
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
			// The as cast maps a non-AudioSource input to null, so it fails here too.
			if (target == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Parsed as (target != null) == value, with value true. A target past the guard always
			// enters this branch.
			if (target != null == value) {
				hingejointOut.Value = target.hingeJoint;
				ActivateTrigger();
			}
			
		}
	}
}
