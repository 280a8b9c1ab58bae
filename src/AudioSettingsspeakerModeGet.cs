/*
 * Supplies the current AudioSettings.speakerMode through the get-value callback named in the
 * attribute on speakerMode. The block has no entry method and no output triggers, so the value is
 * produced only when read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("speakerMode", "UnityEngine/AudioSettings", ParentName = "AudioSettings Get")]
	[VisualLogicBlockDescription("Return speakerMode (AudioSpeakerMode) property of AudioSettings")]
	public class AudioSettingsspeakerModeGet : LogicBlock
	{ 
		[ParameterEvents(OnGetValueDelegate = "speakerModeOut_onGetValue")] 
		public Variable speakerMode = new Variable();

		public void speakerModeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = AudioSettings.speakerMode;
		}
	}
}
