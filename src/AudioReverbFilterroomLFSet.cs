/*
 * Sets roomLF on a Unity AudioReverbFilter from a graph. In casts the filter input, assigns the
 * float from roomLFIn, forwards the same filter through AudioReverbFilterOut and fires the
 * parameterless trigger. A failed cast sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets roomLF (Single) property of AudioReverbFilter
	/// </summary>
	[VisualLogicBlock (
		"roomLF", 
		"UnityEngine/AudioReverbFilter", 
		ParentName = "AudioReverbFilter Set")]
	[VisualLogicBlockDescription ("Sets roomLF (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterroomLFSet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable roomLFIn;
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
					// roomLFIn must hold a boxed float, since this unboxing cast throws for any
					// other boxed type or for null.
					var _roomLFIn = (Single)roomLFIn.Value;
					_AudioReverbFilter.roomLF = _roomLFIn;
					AudioReverbFilterOut.Value = _AudioReverbFilter;
					ActivateTrigger ();
					return;
				}
				
			}
			
		}
	}
}
