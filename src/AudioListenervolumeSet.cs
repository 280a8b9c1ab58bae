/*
 * Sets the static AudioListener.volume from the volume variable, then fires ActivateTrigger() and
 * ActivateCustomTriggers().
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlockDescriptionAttribute(@"Sets volume (Single) property of AudioListener")]
	[VisualLogicBlockAttribute("volume", "UnityEngine/AudioListener", ParentName = "AudioListener Set")]	
	public class AudioListenervolumeSet : LogicBlock
	{
		
		public Variable volume;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{						
			// Only Exit is registered, so there is no Error branch; the value must cast to Single.
			AudioListener.volume = (Single)volume.Value;
	
			ActivateTrigger();
			ActivateCustomTriggers();	
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		
	}
}
