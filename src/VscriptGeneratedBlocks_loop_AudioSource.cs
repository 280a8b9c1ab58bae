/*
 * Two blocks read and set whether a Unity AudioSource loops, using a component supplied through an
 * input variable. A null or non-AudioSource input sets the error message and fires the Error
 * trigger. Otherwise the getter reports the flag, and the setter assigns the supplied bool and
 * returns the same component on its output, with each then firing its unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("loop", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return loop (Boolean) property of AudioSource")]
	public class AudioSourceloopGet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable loopOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Both names are registered up front; the Error activation in In relies on this exact
		/// spelling.
		/// </summary>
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

			loopOut.Value = AudioSourceIn1.loop;

			ActivateTrigger();
		}
	}

	[VisualLogicBlock("loop", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets loop (Boolean) property of AudioSource")]
	public class AudioSourceloopSet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable loopIn;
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

			// The cast expects the input to hold a bool; an unset value or another type makes the
			// cast fail here instead of routing to Error.
			AudioSourceIn1.loop = (bool)loopIn.Value;
			AudioSourceOut.Value = AudioSourceIn1;

			ActivateTrigger();
		}
	}
}
