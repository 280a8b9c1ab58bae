/*
 * Reads reverbDelay from a Unity AudioReverbFilter for a visual logic graph. In fills
 * reverbdelayOut and fires the parameterless trigger when a filter is present; otherwise it sets
 * errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return reverbDelay (Single) property of AudioReverbFilter
	/// </summary>
	[VisualLogicBlock (
		"reverbDelay", 
		"UnityEngine/AudioReverbFilter", 
		ParentName = "AudioReverbFilter Get")]
	[VisualLogicBlockDescription ("Return reverbDelay (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterreverbDelayGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable reverbdelayOut;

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
				// Unity overloads != for its objects, so a destroyed filter fails this test just
				// as a null or wrongly typed input does after the as cast.
				bool nullin = _AudioReverbFilter != null;
				bool cond = nullin != _nullIn;
				if (cond) {
					errorMessage.Value = "AudioReverbFilter is NULL";
					ActivateTrigger ("Error");
					return;
				}
				else if (nullin == _nullIn) {
					// The current value is read on each call, with nothing cached.
					var _contents = _AudioReverbFilter.reverbDelay;
					reverbdelayOut.Value = _contents;
					ActivateTrigger ();
					return;
				}
				
			}
			
		}
	}
}
