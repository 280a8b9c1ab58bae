/*
 * A getter and a setter block wrap the panLevel float of a Unity AudioSource. Both begin by
 * resolving the AudioSource input; a missing or wrong-typed value fills the error parameter and
 * fires Error, and the block returns without touching its outputs. A resolved component has its
 * panLevel either copied out or replaced by the input float, the setter forwarding the component,
 * and the unnamed trigger then fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("panLevel", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return panLevel (Single) property of AudioSource")]
	public class AudioSourcepanLevelGet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable panlevelOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool input = true;
			AudioSource AudioSourceIn1 = AudioSourceIn.Value as AudioSource;
			bool r1 = AudioSourceIn1 != null;
			if (r1 == false)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (r1 != input)
			{
				return;
			}

			// The float is written into the output variable as a plain value, so later changes to
			// the component do not update it.
			panlevelOut.Value = AudioSourceIn1.panLevel;

			ActivateTrigger();
		}
	}

	[VisualLogicBlock("panLevel", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets panLevel (Single) property of AudioSource")]
	public class AudioSourcepanLevelSet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable panLevelIn;
		public Variable AudioSourceOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool input = true;
			AudioSource AudioSourceIn1 = AudioSourceIn.Value as AudioSource;
			bool r1 = AudioSourceIn1 != null;
			if (r1 == false)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (r1 != input)
			{
				return;
			}

			// The input must already hold a float for this cast to succeed; an int such as 1
			// stored there is not converted.
			AudioSourceIn1.panLevel = (float)panLevelIn.Value;
			AudioSourceOut.Value = AudioSourceIn1;

			ActivateTrigger();
		}
	}
}
