/*
 * Sets reverbDelay on a Unity AudioReverbFilter from a graph. In validates the filter input,
 * assigns the float from reverbDelayIn and hands the same filter on through AudioReverbFilterOut,
 * then fires the parameterless trigger. A missing filter sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets reverbDelay (Single) property of AudioReverbFilter
	/// </summary>
	[VisualLogicBlock (
		"reverbDelay", 
		"UnityEngine/AudioReverbFilter", 
		ParentName = "AudioReverbFilter Set")]
	[VisualLogicBlockDescription ("Sets reverbDelay (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterreverbDelaySet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable reverbDelayIn;
		public Variable AudioReverbFilterOut;

		[Parameter (VariableType.ExposedValue, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			object _AudioReverbFilterIn = AudioReverbFilterIn.Value;
			bool _nullIn = true;
			{
				AudioReverbFilter _AudioReverbFilter = _AudioReverbFilterIn as AudioReverbFilter;
				bool nullin = _AudioReverbFilter != null;
				bool cond = nullin != _nullIn;
				if (cond) {
					errorMessage.Value = "AudioReverbFilter is NULL";
					ActivateTrigger ("Error");
					return;
				}
				else if (nullin == _nullIn) {
					// This cast unboxes, so the value must be a boxed float exactly; a boxed
					// double or null throws instead of taking the Error path.
					var _reverbDelayIn = (Single)reverbDelayIn.Value;
					_AudioReverbFilter.reverbDelay = _reverbDelayIn;
					AudioReverbFilterOut.Value = _AudioReverbFilter;
					ActivateTrigger ();
					return;
				}
				
			}
			
		}
	}
}
