/*
 * Exposes AudioSettings.driverCaps as a value supplied on demand by a callback rather than by an
 * entry trigger, so the block has no In() method and no triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("driverCaps", "UnityEngine/AudioSettings", ParentName = "AudioSettings Get")]
	[VisualLogicBlockDescription("Return driverCaps (AudioSpeakerMode) property of AudioSettings")]
	public class AudioSettingsdriverCapsGet : LogicBlock
	{ 
		[ParameterEvents(OnGetValueDelegate = "driverCapsOut_onGetValue")] 
		public Variable driverCaps = new Variable();

		public void driverCapsOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = AudioSettings.driverCaps;
		}
	}
}
