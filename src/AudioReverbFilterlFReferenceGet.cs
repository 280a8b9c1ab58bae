/*
 * Reads lFReference from a Unity AudioReverbFilter for a graph. In writes it to lfreferenceOut and
 * fires the parameterless trigger, or sets errorMessage and fires Error when the filter input is
 * null or not a filter.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return lFReference (Single) property of AudioReverbFilter
	/// </summary>
	[VisualLogicBlock (
		"lFReference", 
		"UnityEngine/AudioReverbFilter", 
		ParentName = "AudioReverbFilter Get")]
	[VisualLogicBlockDescription ("Return lFReference (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterlFReferenceGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable lfreferenceOut;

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
				// _nullIn is the constant true, so cond equals !nullin: it is true only when there
				// is no usable filter, and the else-if below then covers every other case.
				bool cond = nullin != _nullIn;
				if (cond) {
					errorMessage.Value = "AudioReverbFilter is NULL";
					ActivateTrigger ("Error");
					return;
				}
				else if (nullin == _nullIn) {
					var _contents = _AudioReverbFilter.lFReference;
					lfreferenceOut.Value = _contents;
					ActivateTrigger ();
					return;
				}
				
			}
			
		}
	}
}
