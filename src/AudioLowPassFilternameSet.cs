/*
 * Renames an AudioLowPassFilter from the name input, passes the same filter on through its output,
 * and fires the default trigger. A null, destroyed or non-filter input sets the error message and
 * fires "Error" without renaming anything.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("name", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Set")]
	[VisualLogicBlockDescription("Sets name (String) property of AudioLowPassFilter")]
	public class AudioLowPassFilternameSet : LogicBlock
	{
		public Variable AudioLowPassFilterIn;

		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;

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
				// A component shares its GameObject's name, so this renames the whole GameObject
				// and every component on it.
				audioLowPassFilter.name = (string)this.nameIn.Value;
				// The output refers to the same, now renamed, filter.
				this.AudioLowPassFilterOut.Value = audioLowPassFilter;
				base.ActivateTrigger();
			}
		}
	}
}
