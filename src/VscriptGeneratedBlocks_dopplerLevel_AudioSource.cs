/*
 * A getter block and a setter block expose the dopplerLevel float of a Unity AudioSource to visual
 * logic. Both resolve the AudioSource input first and take the Error trigger, with a message in
 * the error parameter, when it is absent. On success the getter publishes the current float, and
 * the setter assigns the incoming value and forwards the component before firing its unnamed
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("dopplerLevel", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return dopplerLevel (Single) property of AudioSource")]
	public class AudioSourcedopplerLevelGet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable dopplerlevelOut;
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

			dopplerlevelOut.Value = AudioSourceIn1.dopplerLevel;

			ActivateTrigger();
		}
	}

	[VisualLogicBlock("dopplerLevel", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets dopplerLevel (Single) property of AudioSource")]
	public class AudioSourcedopplerLevelSet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable dopplerLevelIn;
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

			// Value is cast rather than converted, so it must already hold a float; a double such
			// as 1.5 stored there is not accepted by this cast.
			AudioSourceIn1.dopplerLevel = (float)dopplerLevelIn.Value;
			// Passing the same component out lets a following block in the graph keep working on
			// it without reading it again.
			AudioSourceOut.Value = AudioSourceIn1;

			ActivateTrigger();
		}
	}
}
