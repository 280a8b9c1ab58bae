/*
 * Reads the hideFlags property of an AudioSource input into hideflagsOut and fires the plain
 * trigger. A missing, wrong-typed or destroyed source instead writes "AudioSource is NULL" to
 * errorMessage and fires "Error". The class carries the Obsolete attribute.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
    [VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of AudioSource")]
	[Obsolete()]
	public class AudioSourcehideFlagsGet : LogicBlock
	{
		public Variable AudioSourceIn;
		
		[Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		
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
			// Wrong-typed inputs arrive here as null from the as cast and share this error
			// message.
			if (target == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Parsed as (target != null) == value. With value true and target non-null after the
			// guard, this branch runs.
			if (target != null == value) {
				hideflagsOut.Value = target.hideFlags;
				ActivateTrigger();
			}
			
		}
	}
}
