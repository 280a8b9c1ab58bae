/*
 * Two visual-logic blocks read and write the bypassEffects flag of a Unity AudioSource held in an
 * input variable. Each registers an Exit and an Error trigger; on entry it casts the input, and a
 * missing or wrong-typed value writes a fixed message to the error parameter and fires Error.
 * Otherwise the getter copies the flag to its output, while the setter writes the incoming bool
 * and hands the same component onward, and both then fire their unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("bypassEffects", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return bypassEffects (Boolean) property of AudioSource")]
	public class AudioSourcebypassEffectsGet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable bypasseffectsOut;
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
			// The as-cast yields null for any value that is not an AudioSource, and Unity's
			// overloaded != also treats a destroyed component as null, so both cases reach the
			// Error path.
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

			bypasseffectsOut.Value = AudioSourceIn1.bypassEffects;

			ActivateTrigger();
		}
	}

	[VisualLogicBlock("bypassEffects", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets bypassEffects (Boolean) property of AudioSource")]
	public class AudioSourcebypassEffectsSet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable bypassEffectsIn;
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

			AudioSourceIn1.bypassEffects = (bool)bypassEffectsIn.Value;
			AudioSourceOut.Value = AudioSourceIn1;

			ActivateTrigger();
		}
	}
}
