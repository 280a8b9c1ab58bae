/*
 * Reads the name of an AudioLowPassFilter into the name output and fires the default trigger. A
 * null, destroyed or non-filter input sets the error message and fires "Error" instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
	[VisualLogicBlockDescription("Return name (String) property of AudioLowPassFilter")]
	[Obsolete]
	public class AudioLowPassFilternameGet : LogicBlock
	{
		public Variable AudioLowPassFilterIn;

		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;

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
			// Unity's null comparison also treats a destroyed filter as missing.
			bool flag = audioLowPassFilter != null;
			if (!flag)
			{
				this.errorMessage.Value = "AudioLowPassFilter is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if (flag == true)
			{
				// A component's name is its GameObject's name, so this reads the GameObject name.
				this.nameOut.Value = audioLowPassFilter.name;
				base.ActivateTrigger();
			}
		}
	}
}
