/*
 * Overwrites the hideFlags of an AudioLowPassFilter input with the value on the hideFlags input.
 * The changed filter is then passed on through its own output, and the default trigger fires. A
 * null, destroyed or non-filter input sets the error message and fires "Error" without changing
 * anything.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hideFlags", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Set"), VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of AudioLowPassFilter"), Obsolete]
	public class AudioLowPassFilterhideFlagsSet : LogicBlock
	{
		public Variable AudioLowPassFilterIn;

		[Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;

		public Variable AudioLowPassFilterOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioLowPassFilter audioLowPassFilter = this.AudioLowPassFilterIn.Value as AudioLowPassFilter;
			bool flag = audioLowPassFilter != null;
			if (!flag)
			{
				this.errorMessage.Value = "AudioLowPassFilter is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if (flag == true)
			{
				// The cast replaces every existing flag with the input value instead of adding to
				// the current flags.
				audioLowPassFilter.hideFlags = (HideFlags)this.hideFlagsIn.Value;
				// The same filter instance, now changed, is passed on before the trigger fires.
				this.AudioLowPassFilterOut.Value = audioLowPassFilter;
				base.ActivateTrigger();
			}
		}
	}
}
