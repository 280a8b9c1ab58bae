/*
 * Writes hfReference on a Unity AudioReverbFilter. In checks that the filter input holds a filter,
 * assigns the float from hfReferenceIn, puts the same filter in AudioReverbFilterOut and fires the
 * parameterless trigger. If no filter is present, it sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets hfReference (Single) property of AudioReverbFilter
	/// </summary>
	[VisualLogicBlock (
		"hfReference", 
		"UnityEngine/AudioReverbFilter", 
		ParentName = "AudioReverbFilter Set")]
	[VisualLogicBlockDescription ("Sets hfReference (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterhfReferenceSet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable hfReferenceIn;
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
					// hfReferenceIn must hold a boxed float: for example, a boxed double such as
					// 5000.0 fails this unboxing cast with an exception rather than going to
					// Error.
					var _hfReferenceIn = (Single)hfReferenceIn.Value;
					_AudioReverbFilter.hfReference = _hfReferenceIn;
					AudioReverbFilterOut.Value = _AudioReverbFilter;
					ActivateTrigger ();
					return;
				}
				
			}
			
		}
	}
}
