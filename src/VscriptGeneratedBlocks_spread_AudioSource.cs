/*
 * A getter and a setter block read and write the spread float of a Unity AudioSource. Setup
 * registers Exit and Error triggers on each. On entry the AudioSource input is resolved; a null or
 * mismatched value fills the error parameter and fires Error. A resolved component has its spread
 * copied out, or overwritten from the float input and forwarded, before the unnamed trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("spread", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return spread (Single) property of AudioSource")]
	public class AudioSourcespreadGet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable spreadOut;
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

			// The output receives the current spread as a float value read at the moment the entry
			// trigger fires.
			spreadOut.Value = AudioSourceIn1.spread;

			ActivateTrigger();
		}
	}

	[VisualLogicBlock("spread", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets spread (Single) property of AudioSource")]
	public class AudioSourcespreadSet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable spreadIn;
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

			// The value is written straight to the component without clamping or validation in
			// this block, and the cast requires the input to hold a float.
			AudioSourceIn1.spread = (float)spreadIn.Value;
			AudioSourceOut.Value = AudioSourceIn1;

			ActivateTrigger();
		}
	}
}
