/*
 * Sets reflectionsDelay on a Unity AudioReverbFilter from a graph. In checks the filter input,
 * assigns the float from reflectionsDelayIn, forwards the filter through AudioReverbFilterOut and
 * fires the parameterless trigger. With no filter it sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets reflectionsDelay (Single) property of AudioReverbFilter
	/// </summary>
	[VisualLogicBlock (
		"reflectionsDelay", 
		"UnityEngine/AudioReverbFilter", 
		ParentName = "AudioReverbFilter Set")]
	[VisualLogicBlockDescription ("Sets reflectionsDelay (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterreflectionsDelaySet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable reflectionsDelayIn;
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
					// The unboxing cast accepts only a boxed float; any other boxed number, or
					// null, throws.
					var _reflectionsDelayIn = (Single)reflectionsDelayIn.Value;
					_AudioReverbFilter.reflectionsDelay = _reflectionsDelayIn;
					// AudioReverbFilter is a class, so the output holds the same component just
					// changed, not a copy.
					AudioReverbFilterOut.Value = _AudioReverbFilter;
					ActivateTrigger ();
					return;
				}
				
			}
			
		}
	}
}
