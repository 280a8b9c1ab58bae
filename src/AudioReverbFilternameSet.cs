// The source code of this visual logic block is auto-generated
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Assigns nameIn to the input filter's name. It then writes the same filter to
	/// AudioReverbFilterOut and calls ActivateTrigger() without a name.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Sets name (String) property of AudioReverbFilter")]
	[VisualLogicBlock("name", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Set")]
	public class AudioReverbFilternameSet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		[Parameter(VariableType.InflowIn, typeof(string), Name = "name")]
		public Variable nameIn;
		public Variable AudioReverbFilterOut;
		[Parameter(VariableType.OutflowOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

			UnityEngine.AudioReverbFilter v1 = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;

			// b1 is false for null, for a destroyed filter, and for a value that `as` could not
			// cast.
			bool b1 = v1 != null;
			if (b1 == false)
			{
				errorMessage.Value = "AudioReverbFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (b1 == true)
			{
				// The string cast lets a null nameIn through to the property. A value that is not
				// a string throws before the name changes, so AudioReverbFilterOut and the trigger
				// are skipped.
				v1.name = (string) nameIn.Value;
				AudioReverbFilterOut.Value = v1;
				ActivateTrigger();
			}
		}
	}
}
