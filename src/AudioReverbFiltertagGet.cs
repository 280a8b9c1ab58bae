// The source code of this visual logic block is auto-generated
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Reads the tag property of the input filter into tagOut. Otherwise it reports the failure
	/// through errorMessage and the Error trigger.
	/// </summary>
	[VisualLogicBlockDescription("Return tag (String) property of AudioReverbFilter")]
	[VisualLogicBlock("tag", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
	[Obsolete]
	public class AudioReverbFiltertagGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		[Parameter(VariableType.OutflowOut, typeof(string), Name = "tag")]
		public Variable tagOut;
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

			// `as` returns null for any value that is not an AudioReverbFilter.
			UnityEngine.AudioReverbFilter v1 = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;

			// Unity's != is false for a destroyed filter as well as for null.
			bool b1 = v1 != null;
			if (b1 == false)
			{
				errorMessage.Value = "AudioReverbFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This is reached only when b1 is true, so tagOut is written only for a live filter.
			if (b1 == true)
			{
				tagOut.Value = v1.tag;
				ActivateTrigger();
			}
		}
	}
}
