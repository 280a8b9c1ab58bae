/*
 * Reads the density float of a Unity AudioReverbFilter for a graph. In either copies it to
 * densityOut and fires the parameterless trigger, or sets errorMessage and fires Error when the
 * input holds no filter.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return density (Single) property of AudioReverbFilter
	/// </summary>
	[VisualLogicBlock (
		"density", 
		"UnityEngine/AudioReverbFilter", 
		ParentName = "AudioReverbFilter Get")]
	[VisualLogicBlockDescription ("Return density (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterdensityGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable densityOut;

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
				// Because the variable is typed AudioReverbFilter, this uses Unity's overloaded !=
				// operator, so a destroyed component counts as null just like a missing one.
				bool nullin = _AudioReverbFilter != null;
				bool cond = nullin != _nullIn;
				if (cond) {
					errorMessage.Value = "AudioReverbFilter is NULL";
					ActivateTrigger ("Error");
					return;
				}
				else if (nullin == _nullIn) {
					var _contents = _AudioReverbFilter.density;
					densityOut.Value = _contents;
					// densityOut is written first, so the value is already in place when the
					// trigger is activated.
					ActivateTrigger ();
					return;
				}
				
			}
			
		}
	}
}
