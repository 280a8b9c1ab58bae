/*
 * Reads the hideFlags of an AudioLowPassFilter input into the hideFlags output, then fires the
 * default trigger. A null, destroyed or non-filter input instead sets the error message and fires
 * "Error", leaving the output unchanged.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of AudioLowPassFilter"), VisualLogicBlock("hideFlags", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get"), Obsolete]
	public class AudioLowPassFilterhideFlagsGet : LogicBlock
	{
		public Variable AudioLowPassFilterIn;

		[Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;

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
			// The null test uses Unity's operator, so a destroyed filter counts as missing.
			bool flag = audioLowPassFilter != null;
			if (!flag)
			{
				this.errorMessage.Value = "AudioLowPassFilter is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if (flag == true)
			{
				// HideFlags is a flags enum, so the value may combine several bits, for example
				// HideInHierarchy together with NotEditable.
				this.hideflagsOut.Value = audioLowPassFilter.hideFlags;
				base.ActivateTrigger();
			}
		}
	}
}
