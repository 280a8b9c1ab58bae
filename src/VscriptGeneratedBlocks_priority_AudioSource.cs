/*
 * Get and Set blocks expose the integer priority of a Unity AudioSource to visual logic. Each
 * resolves the AudioSource input first; a failed resolve writes a message to the error parameter
 * and fires the Error trigger. A resolved component has its priority copied to the output, or
 * replaced by the input integer with the component forwarded, and the unnamed trigger then fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("priority", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return priority (Int32) property of AudioSource")]
	public class AudioSourcepriorityGet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable priorityOut;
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

			// The int is stored as-is; no range check is made here on either read or write.
			priorityOut.Value = AudioSourceIn1.priority;

			ActivateTrigger();
		}
	}

	[VisualLogicBlock("priority", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets priority (Int32) property of AudioSource")]
	public class AudioSourceprioritySet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable priorityIn;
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

			// Value is cast, not converted, so the input must hold an int; a stored long or a
			// float such as 128.0 does not pass this cast.
			AudioSourceIn1.priority = (int)priorityIn.Value;
			AudioSourceOut.Value = AudioSourceIn1;

			ActivateTrigger();
		}
	}
}
