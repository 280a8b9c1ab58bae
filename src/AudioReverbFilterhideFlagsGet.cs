// The source code of this visual logic block is auto-generated
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Reads hideFlags from the input filter into hideflagsOut. It uses the same null check and
	/// Error path as the other property getters here.
	/// </summary>
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of AudioReverbFilter")]
	[Obsolete]
	[VisualLogicBlock("hideFlags", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
	public class AudioReverbFilterhideFlagsGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		[Parameter(VariableType.OutflowOut, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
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

			// `as` gives null for a value of another type, and the check below treats that like a
			// missing filter.
			UnityEngine.AudioReverbFilter v1 = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;

			// Unity's != is false for a destroyed filter, so a destroyed filter also counts as
			// missing.
			bool b1 = v1 != null;
			if (b1 == false)
			{
				errorMessage.Value = "AudioReverbFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This is always true at this point, because the false case has already returned.
			if (b1 == true)
			{
				hideflagsOut.Value = v1.hideFlags;
				ActivateTrigger();
			}
		}
	}
}
