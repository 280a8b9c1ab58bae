/*
 * Tests whether the GameObject carrying an AudioLowPassFilter has a given tag, and branches the
 * flow on the answer. OnInitializeDefaultData registers the two branch outputs. In then reads the
 * filter, stores the Boolean result, copies the tag input to its output, and fires exactly one
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CompareTag", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Do"), Obsolete, VisualLogicBlockDescription("AudioLowPassFilter.CompareTag()\r\n\r\nInput parameters:\r\n - AudioLowPassFilter Instance (AudioLowPassFilter)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	public class AudioLowPassFilterCompareTagDo : LogicBlock
	{
		public Variable AudioLowPassFilterIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;

		[Parameter(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			AudioLowPassFilter audioLowPassFilter = (AudioLowPassFilter)this.AudioLowPassFilterIn.Value;
			// The Boolean is stored in result before branching, so it can be read whichever branch
			// runs.
			this.result.Value = audioLowPassFilter.CompareTag((string)this.tagIn.Value);
			this.tagOut.Value = this.tagIn.Value;
			// Reads back the boxed Boolean just written: true takes the parameterless trigger
			// call, false fires "FALSE" by name.
			if ((bool)this.result.Value)
			{
				base.ActivateTrigger();
				return;
			}
			base.ActivateTrigger("FALSE");
		}
	}
}
