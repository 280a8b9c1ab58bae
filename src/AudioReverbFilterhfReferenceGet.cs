/*
 * Reads hfReference from a Unity AudioReverbFilter. In turns the filter input into one of two
 * results: the float in hfreferenceOut plus the parameterless trigger, or the error text in
 * errorMessage plus the Error trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return hfReference (Single) property of AudioReverbFilter
	/// </summary>
	[VisualLogicBlock (
		"hfReference", 
		"UnityEngine/AudioReverbFilter", 
		ParentName = "AudioReverbFilter Get")]
	[VisualLogicBlockDescription ("Return hfReference (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterhfReferenceGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable hfreferenceOut;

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
				// nullin is true when a live filter is present; Unity's != overload on component
				// types also makes a destroyed filter fail this check.
				bool nullin = _AudioReverbFilter != null;
				bool cond = nullin != _nullIn;
				if (cond) {
					errorMessage.Value = "AudioReverbFilter is NULL";
					ActivateTrigger ("Error");
					return;
				}
				else if (nullin == _nullIn) {
					// The property is read fresh on every call; nothing is kept between calls.
					var _contents = _AudioReverbFilter.hfReference;
					hfreferenceOut.Value = _contents;
					ActivateTrigger ();
					return;
				}
				
			}
			
		}
	}
}
