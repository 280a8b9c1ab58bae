/*
 * Reads reflectionsLevel from a Unity AudioReverbFilter for a graph. When the filter input holds a
 * filter, In copies the float into reflectionslevelOut and fires the parameterless trigger.
 * Otherwise it writes errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return reflectionsLevel (Single) property of AudioReverbFilter
	/// </summary>
	[VisualLogicBlock (
		"reflectionsLevel", 
		"UnityEngine/AudioReverbFilter", 
		ParentName = "AudioReverbFilter Get")]
	[VisualLogicBlockDescription ("Return reflectionsLevel (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterreflectionsLevelGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable reflectionslevelOut;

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
				// cond is true exactly when the cast failed, because _nullIn is always true. A
				// null input, an object of another type or a destroyed component all land here.
				bool cond = nullin != _nullIn;
				if (cond) {
					errorMessage.Value = "AudioReverbFilter is NULL";
					ActivateTrigger ("Error");
					return;
				}
				else if (nullin == _nullIn) {
					// The output is set before the trigger fires, so the value is in place by the
					// time it is activated.
					var _contents = _AudioReverbFilter.reflectionsLevel;
					reflectionslevelOut.Value = _contents;
					ActivateTrigger ();
					return;
				}
				
			}
			
		}
	}
}
