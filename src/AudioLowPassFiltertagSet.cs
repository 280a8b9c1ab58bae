/*
 * Sets the tag of an AudioLowPassFilter from the tag input, passes the same filter on through its
 * output, and fires the default trigger. A null, destroyed or non-filter input sets the error
 * message and fires "Error" without changing any tag.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tag", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Set")]
	[VisualLogicBlockDescription("Sets tag (String) property of AudioLowPassFilter")]
	[Obsolete]
	public class AudioLowPassFiltertagSet : LogicBlock
	{
		public Variable AudioLowPassFilterIn;

		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;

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
				// The tag belongs to the GameObject, so this retags it for every component on it;
				// Unity accepts only tags defined in the project's Tag Manager.
				audioLowPassFilter.tag = (string)this.tagIn.Value;
				// The output is written only after the tag is set, so downstream blocks see the
				// new tag.
				this.AudioLowPassFilterOut.Value = audioLowPassFilter;
				base.ActivateTrigger();
			}
		}
	}
}
