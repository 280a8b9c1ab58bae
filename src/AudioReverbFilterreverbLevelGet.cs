/*
 * Reads reverbLevel from a Unity AudioReverbFilter for a graph. On a valid filter input, In stores
 * the float in reverblevelOut and fires the parameterless trigger. On a null or mistyped input, it
 * sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return reverbLevel (Single) property of AudioReverbFilter
	/// </summary>
	[VisualLogicBlock (
		"reverbLevel", 
		"UnityEngine/AudioReverbFilter", 
		ParentName = "AudioReverbFilter Get")]
	[VisualLogicBlockDescription ("Return reverbLevel (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterreverbLevelGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable reverblevelOut;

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
				// Since _nullIn is always true, cond is simply "no filter": the cast returned
				// null, whether from a null input or one of another type.
				bool cond = nullin != _nullIn;
				if (cond) {
					errorMessage.Value = "AudioReverbFilter is NULL";
					ActivateTrigger ("Error");
					return;
				}
				else if (nullin == _nullIn) {
					var _contents = _AudioReverbFilter.reverbLevel;
					reverblevelOut.Value = _contents;
					// reverblevelOut is already set when the trigger is activated.
					ActivateTrigger ();
					return;
				}
				
			}
			
		}
	}
}
