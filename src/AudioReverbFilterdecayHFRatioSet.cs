/*
 * Assigns decayHFRatio on a Unity AudioReverbFilter from a visual logic graph. In checks the
 * filter input, writes the float from decayHFRatioIn into it, passes the same filter on through
 * AudioReverbFilterOut and fires the parameterless trigger. A missing filter sets errorMessage and
 * fires Error instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets decayHFRatio (Single) property of AudioReverbFilter
	/// </summary>
	[VisualLogicBlock (
		"decayHFRatio", 
		"UnityEngine/AudioReverbFilter", 
		ParentName = "AudioReverbFilter Set")]
	[VisualLogicBlockDescription ("Sets decayHFRatio (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterdecayHFRatioSet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable decayHFRatioIn;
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
					// This unboxing cast needs a boxed float: a boxed double or int, or a null
					// value, throws here instead of routing to Error.
					var _decayHFRatioIn = (Single)decayHFRatioIn.Value;
					_AudioReverbFilter.decayHFRatio = _decayHFRatioIn;
					AudioReverbFilterOut.Value = _AudioReverbFilter;
					ActivateTrigger ();
					return;
				}
				
			}
			
		}
	}
}
