/*
 * Reads reflectionsDelay from a Unity AudioReverbFilter for a visual logic graph. A valid filter
 * input sends the float to reflectionsdelayOut and fires the parameterless trigger. A null or
 * mistyped input sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return reflectionsDelay (Single) property of AudioReverbFilter
	/// </summary>
	[VisualLogicBlock (
		"reflectionsDelay", 
		"UnityEngine/AudioReverbFilter", 
		ParentName = "AudioReverbFilter Get")]
	[VisualLogicBlockDescription ("Return reflectionsDelay (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterreflectionsDelayGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable reflectionsdelayOut;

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
				// The cast gives null for a missing or wrongly typed input, and Unity's !=
				// overload also treats a destroyed filter as null, so all three fail here.
				bool nullin = _AudioReverbFilter != null;
				bool cond = nullin != _nullIn;
				if (cond) {
					errorMessage.Value = "AudioReverbFilter is NULL";
					ActivateTrigger ("Error");
					return;
				}
				else if (nullin == _nullIn) {
					var _contents = _AudioReverbFilter.reflectionsDelay;
					reflectionsdelayOut.Value = _contents;
					ActivateTrigger ();
					return;
				}
				
			}
			
		}
	}
}
