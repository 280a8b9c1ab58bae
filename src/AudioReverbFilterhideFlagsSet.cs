// The source code of this visual logic block is auto-generated
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Sets hideFlags on the input filter from hideFlagsIn. It then writes the same filter
	/// reference to AudioReverbFilterOut and calls ActivateTrigger() without a name.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("hideFlags", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of AudioReverbFilter")]
	public class AudioReverbFilterhideFlagsSet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		[Parameter(VariableType.InflowIn, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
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

			// Unity's != is false for a destroyed or missing filter. A value of another type is
			// already null after `as`.
			bool b1 = v1 != null;
			if (b1 == false)
			{
				errorMessage.Value = "AudioReverbFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (b1 == true)
			{
				// Unboxing throws if hideFlagsIn is null. In that case the filter is unchanged,
				// AudioReverbFilterOut stays unset and no trigger fires.
				v1.hideFlags = (HideFlags) hideFlagsIn.Value;
				AudioReverbFilterOut.Value = v1;
				ActivateTrigger();
			}
		}
	}
}
