/*
 * Reads the networkView property of an AudioSource input into networkviewOut and fires the plain
 * trigger. A missing, wrong-typed or destroyed source instead writes "AudioSource is NULL" to
 * errorMessage and fires "Error". The class carries the Obsolete attribute.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("networkView", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
    [VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of AudioSource")]
	[Obsolete()]
	public class AudioSourcenetworkViewGet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name = "networkView")]
		public Variable networkviewOut;
		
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
			// A destroyed component compares equal to null under Unity's ==, so it takes this path
			// too.
			if (target == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Parsed as (target != null) == value with value true. The branch runs on each call
			// that reaches it.
			if (target != null == value) {
				networkviewOut.Value = target.networkView;
				ActivateTrigger();
			}
			
		}
	}
}
