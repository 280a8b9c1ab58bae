/*
 * Sets AudioSettings.speakerMode from the speakerMode variable on entry, then fires the default
 * and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("speakerMode", "UnityEngine/AudioSettings", ParentName = "AudioSettings Set")]
	[VisualLogicBlockDescription("Sets speakerMode (AudioSpeakerMode) property of AudioSettings")]
	public class AudioSettingsspeakerModeSet : LogicBlock
	{ 
		public Variable speakerMode = new Variable();

		override public void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// The cast unboxes, so the variable must hold a boxed AudioSpeakerMode; null throws
			// here and neither trigger fires.
			AudioSettings.speakerMode = (AudioSpeakerMode)speakerMode.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		override public bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
