/*
 * Writes reverbLevel on a Unity AudioReverbFilter. In checks the filter input, assigns the float
 * from reverbLevelIn, outputs the same filter through AudioReverbFilterOut and fires the
 * parameterless trigger. When no filter is present, it sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets reverbLevel (Single) property of AudioReverbFilter
	/// </summary>
	[VisualLogicBlock (
		"reverbLevel", 
		"UnityEngine/AudioReverbFilter", 
		ParentName = "AudioReverbFilter Set")]
	[VisualLogicBlockDescription ("Sets reverbLevel (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterreverbLevelSet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable reverbLevelIn;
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
					// Only a boxed float unboxes here; for example, a boxed int such as -1000
					// throws an InvalidCastException.
					var _reverbLevelIn = (Single)reverbLevelIn.Value;
					_AudioReverbFilter.reverbLevel = _reverbLevelIn;
					AudioReverbFilterOut.Value = _AudioReverbFilter;
					ActivateTrigger ();
					return;
				}
				
			}
			
		}
	}
}
