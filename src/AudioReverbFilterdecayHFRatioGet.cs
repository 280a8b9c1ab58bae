/*
 * Reads the decayHFRatio float of a Unity AudioReverbFilter for a visual logic graph. If the
 * filter input holds a filter, In copies the value to decayhfratioOut and fires the parameterless
 * trigger. Otherwise it sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return decayHFRatio (Single) property of AudioReverbFilter
	/// </summary>
	[VisualLogicBlock (
		"decayHFRatio", 
		"UnityEngine/AudioReverbFilter", 
		ParentName = "AudioReverbFilter Get")]
	[VisualLogicBlockDescription ("Return decayHFRatio (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterdecayHFRatioGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable decayhfratioOut;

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
				// cond is true only when the cast gave null. That happens both for a null input
				// and for an input of another type, so both take the Error path.
				bool cond = nullin != _nullIn;
				if (cond) {
					errorMessage.Value = "AudioReverbFilter is NULL";
					ActivateTrigger ("Error");
					return;
				}
				else if (nullin == _nullIn) {
					var _contents = _AudioReverbFilter.decayHFRatio;
					decayhfratioOut.Value = _contents;
					ActivateTrigger ();
					return;
				}
				
			}
			
		}
	}
}
