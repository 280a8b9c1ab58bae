// The source code of this visual logic block is auto-generated
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Assigns tagIn to the input filter's tag. It then writes the same filter to
	/// AudioReverbFilterOut before calling ActivateTrigger() without a name.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("tag", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Set")]
	[VisualLogicBlockDescription("Sets tag (String) property of AudioReverbFilter")]
	public class AudioReverbFiltertagSet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		[Parameter(VariableType.InflowIn, typeof(string), Name = "tag")]
		public Variable tagIn;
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

			// Unity's != is false for null and for destroyed filters. `as` has already made a
			// wrongly typed value null.
			bool b1 = v1 != null;
			if (b1 == false)
			{
				errorMessage.Value = "AudioReverbFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (b1 == true)
			{
				// If tagIn is not a string, the cast throws. The tag change, AudioReverbFilterOut
				// and the trigger are then all skipped.
				v1.tag = (string) tagIn.Value;
				AudioReverbFilterOut.Value = v1;
				ActivateTrigger();
			}
		}
	}
}
