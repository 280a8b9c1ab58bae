/*
 * Reads the guiTexture property of an AudioSource input into guitextureOut and fires the plain
 * trigger. A missing, wrong-typed or destroyed source instead writes "AudioSource is NULL" to
 * errorMessage and fires "Error". The class carries the Obsolete attribute.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete()]
	[VisualLogicBlockAttribute("guiTexture", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
    [VisualLogicBlockDescriptionAttribute("Return guiTexture (GUITexture) property of AudioSource")]
	public class AudioSourceguiTextureGet : LogicBlock
	{
		public Variable AudioSourceIn;
		
		[Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;
		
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
			// Unity's == returns true for a destroyed component, so that also takes the Error
			// path.
			if (target == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Parsed as (target != null) == value, with value true. A target that passed the guard
			// always enters this branch.
			if (target != null == value) {
				guitextureOut.Value = target.guiTexture;
				ActivateTrigger();
			}
			
		}
	}
}
