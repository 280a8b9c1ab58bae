/*
 * Two blocks read and write the playOnAwake flag of a Unity AudioSource supplied to them through
 * an input variable. Each registers an Exit and an Error trigger during default-data setup. When
 * the input does not resolve to a live AudioSource, the error parameter is set and Error fires.
 * Otherwise the getter outputs the flag, or the setter stores the new bool and hands the component
 * onward, and the unnamed trigger follows.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("playOnAwake", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return playOnAwake (Boolean) property of AudioSource")]
	public class AudioSourceplayOnAwakeGet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable playonawakeOut;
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
				// The error parameter is overwritten on each failure, so it holds the text of the
				// latest failed call only.
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (r1 != input)
			{
				return;
			}

			playonawakeOut.Value = AudioSourceIn1.playOnAwake;

			ActivateTrigger();
		}
	}

	[VisualLogicBlock("playOnAwake", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets playOnAwake (Boolean) property of AudioSource")]
	public class AudioSourceplayOnAwakeSet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable playOnAwakeIn;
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

			// The flag is assigned to the component immediately, and forwarding the same reference
			// lets the next block in the graph continue with it.
			AudioSourceIn1.playOnAwake = (bool)playOnAwakeIn.Value;
			AudioSourceOut.Value = AudioSourceIn1;

			ActivateTrigger();
		}
	}
}
