/*
 * Writes reflectionsLevel on a Unity AudioReverbFilter. In confirms the filter input is a filter,
 * assigns the float from reflectionsLevelIn, passes the same filter to AudioReverbFilterOut and
 * fires the parameterless trigger. If the check fails, it sets errorMessage and fires Error, and
 * reflectionsLevelIn is never read.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets reflectionsLevel (Single) property of AudioReverbFilter
	/// </summary>
	[VisualLogicBlock (
		"reflectionsLevel", 
		"UnityEngine/AudioReverbFilter", 
		ParentName = "AudioReverbFilter Set")]
	[VisualLogicBlockDescription ("Sets reflectionsLevel (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterreflectionsLevelSet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable reflectionsLevelIn;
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
					// reflectionsLevelIn must contain a boxed float, since this unboxing cast
					// throws for a boxed int or double and for null.
					var _reflectionsLevelIn = (Single)reflectionsLevelIn.Value;
					_AudioReverbFilter.reflectionsLevel = _reflectionsLevelIn;
					AudioReverbFilterOut.Value = _AudioReverbFilter;
					ActivateTrigger ();
					return;
				}
				
			}
			
		}
	}
}
