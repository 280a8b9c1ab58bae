/*
 * Sets the static AudioListener.pause flag from the pause variable, then fires ActivateTrigger()
 * and any custom triggers.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlockDescriptionAttribute(@"Sets pause (Boolean) property of AudioListener")]
	[VisualLogicBlockAttribute("pause", "UnityEngine/AudioListener", ParentName = "AudioListener Set")]	
	public class AudioListenerpauseSet : LogicBlock
	{
		
		public Variable pause;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{						
			// No instance check is needed because pause is static; the value must cast to Boolean.
			AudioListener.pause = (Boolean)pause.Value;
	
			ActivateTrigger();
			ActivateCustomTriggers();	
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		
	}
}
