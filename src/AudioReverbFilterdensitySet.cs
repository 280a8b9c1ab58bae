/*
 * Sets density on a Unity AudioReverbFilter. In validates the filter input, assigns the float from
 * densityIn and returns the same filter through AudioReverbFilterOut so later blocks can keep
 * using it, then fires the parameterless trigger. Without a filter it sets errorMessage and fires
 * Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets density (Single) property of AudioReverbFilter
	/// </summary>
	[VisualLogicBlock (
		"density", 
		"UnityEngine/AudioReverbFilter", 
		ParentName = "AudioReverbFilter Set")]
	[VisualLogicBlockDescription ("Sets density (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterdensitySet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable densityIn;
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
				// With _nullIn fixed at true, cond reduces to "the cast yielded null", and the
				// else-if that follows holds whenever this one does not.
				bool cond = nullin != _nullIn;
				if (cond) {
					errorMessage.Value = "AudioReverbFilter is NULL";
					ActivateTrigger ("Error");
					return;
				}
				else if (nullin == _nullIn) {
					var _densityIn = (Single)densityIn.Value;
					_AudioReverbFilter.density = _densityIn;
					AudioReverbFilterOut.Value = _AudioReverbFilter;
					ActivateTrigger ();
					return;
				}
				
			}
			
		}
	}
}
