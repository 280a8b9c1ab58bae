/*
 * Visual-logic blocks for getting and setting the mute flag of a Unity AudioSource. Setup
 * registers an Exit and an Error trigger. Entry resolves the AudioSource input, reporting a
 * failure through the error parameter and the Error trigger. On success the flag is either copied
 * to an output or overwritten from an input, with the component forwarded, before the unnamed
 * trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("mute", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return mute (Boolean) property of AudioSource")]
	public class AudioSourcemuteGet : LogicBlock
	{
		public Variable AudioSourceIn;
		/// <summary>
		/// Receives the mute state only after the AudioSource check has passed; on the Error path
		/// it keeps whatever it held before.
		/// </summary>
		public Variable muteOut;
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

			muteOut.Value = AudioSourceIn1.mute;

			ActivateTrigger();
		}
	}

	[VisualLogicBlock("mute", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets mute (Boolean) property of AudioSource")]
	public class AudioSourcemuteSet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable muteIn;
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

			// The new mute state is applied directly to the live component before the trigger
			// fires.
			AudioSourceIn1.mute = (bool)muteIn.Value;
			AudioSourceOut.Value = AudioSourceIn1;

			ActivateTrigger();
		}
	}
}
