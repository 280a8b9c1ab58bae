/*
 * Sets diffusion on a Unity AudioReverbFilter from a graph. On success In assigns the float from
 * diffusionIn, hands the same component on through AudioReverbFilterOut and fires the
 * parameterless trigger. If the cast fails, it sets errorMessage and fires Error without reading
 * diffusionIn.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets diffusion (Single) property of AudioReverbFilter
	/// </summary>
	[VisualLogicBlock (
		"diffusion", 
		"UnityEngine/AudioReverbFilter", 
		ParentName = "AudioReverbFilter Set")]
	[VisualLogicBlockDescription ("Sets diffusion (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterdiffusionSet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable diffusionIn;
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
					// This runs only after the filter check passes, and the value must be a boxed
					// float, since an unboxing cast throws for any other boxed type or null.
					var _diffusionIn = (Single)diffusionIn.Value;
					_AudioReverbFilter.diffusion = _diffusionIn;
					AudioReverbFilterOut.Value = _AudioReverbFilter;
					ActivateTrigger ();
					return;
				}
				
			}
			
		}
	}
}
