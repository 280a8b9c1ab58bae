/*
 * Reads roomLF from a Unity AudioReverbFilter for a visual logic graph. In copies it to roomlfOut
 * and fires the parameterless trigger, or sets errorMessage and fires Error when the input is not
 * a live filter.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return roomLF (Single) property of AudioReverbFilter
	/// </summary>
	[VisualLogicBlock (
		"roomLF", 
		"UnityEngine/AudioReverbFilter", 
		ParentName = "AudioReverbFilter Get")]
	[VisualLogicBlockDescription ("Return roomLF (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterroomLFGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable roomlfOut;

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
				// Unity's overloaded != makes a destroyed component compare equal to null, so it
				// is reported the same as a missing one.
				bool nullin = _AudioReverbFilter != null;
				bool cond = nullin != _nullIn;
				if (cond) {
					errorMessage.Value = "AudioReverbFilter is NULL";
					ActivateTrigger ("Error");
					return;
				}
				else if (nullin == _nullIn) {
					var _contents = _AudioReverbFilter.roomLF;
					// The float is written before the trigger fires, so it is ready when the
					// trigger is activated.
					roomlfOut.Value = _contents;
					ActivateTrigger ();
					return;
				}
				
			}
			
		}
	}
}
